/*
 * Enables identity value assignment on a table only when the connection factory is named Oracle.
 */
using Netcad.Data;

namespace SyneVan
{
     internal class CheckOracle
     {
        internal static void AutoNumber(IDatabase db , INetcadTable ncTable)
        {
            if (db.Connection.Factory.Name == "Oracle")
            {
                ncTable.Options.AssignIdentityValues = true;
            }
        }
     }
}
