/*
 * Turns on identity value assignment for a Netcad table only when the connection factory's company
 * name is exactly "Oracle".
 */
using Netcad.Data;
using Netcad.Interop.Data;

namespace Melsalia.Data
{
    public class CheckOracle
    {
        public static void AutoNumber(IDatabase db, INetcadTable ncTable)
        {
            if (db.Connection.Factory.CompanyName == "Oracle")
            {
                ncTable.Options.AssignIdentityValues = true;
            }
        }
    }
}
