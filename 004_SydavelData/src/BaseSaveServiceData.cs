/*
 * Holds a database handle, a user and a sema value taken from that user, for subclasses to share.
 */
using melsalia.nvi;
using Netcad.Data;

namespace Sydavel.Data
{
    public abstract class BaseSaveServiceData
    {
        internal readonly IDatabase db;
        internal readonly ServerProxyProperty user;
        internal readonly string sema;

        public BaseSaveServiceData(IDatabase _db, ServerProxyProperty _user)
        {
            this.db = _db;
            this.user = _user;
            // Empty unless the user and its DestinationSema are non-null and DestinationSema has
            // at least two characters.
            this.sema = ((_user != null) && _user.DestinationSema != null) && (_user.DestinationSema.Length > 1 )? _user.DestinationSema : "";
        }
    }
}
