/*
 * Base for the log writers. It holds the database and proxy user, and it supplies the identity
 * setting and user columns that request rows need.
 */
using melsalia.nvi;
using Netcad.Data;
using System;
using Sydavel.Data;

namespace Sydavel.Proxy
{
    public class LocalLog
    {
        internal readonly ServerProxyProperty ProxyUser;
        internal readonly IDatabase _db;
        public LocalLog(IDatabase Database, ServerProxyProperty _proxyUser)
        {
            ProxyUser = _proxyUser;
            _db = Database;
        }

        /// <summary>
        /// Only a factory named exactly "Oracle" turns on identity assignment; other providers keep
        /// the table's default options.
        /// </summary>
        internal static void AutoNumber(IDatabase db, INetcadTable ncTable)
        {
            if (db.Connection.Factory.Name == "Oracle")
            {
                ncTable.Options.AssignIdentityValues = true;
            }
        }
        /// <summary>
        /// Fills six columns, and ProxyUser is dereferenced, so it must not be null.
        /// </summary>
        internal void SetCurrentUser(INetcadRow dr, DateTime start, double sure, string appName)
        {
            dr["KULLANICI_IP"] = ProxyUser.Ip;
            dr["KULLANICI_ID"] = ProxyUser.IdAuth;
            dr["KULLANICI_NAME"] = ProxyUser.UserName;
            dr["APPNAME"] = appName;
            dr["APP_START_TIME"] = start;
            dr["APP_MILLISECOND"] = sure;

        }
    }
}
