/*
 * Turns on identity value assignment for the Netcad table only when the connection factory's name
 * is exactly "Oracle".
 */
using Netcad.Data;

namespace Sydavel.Data
{
   internal class CheckOracle
    {
        internal static void AutoNumber(IDatabase db, INetcadTable ncTable)
        {
            if (db.Connection.Factory.Name == "Oracle")
            {
                ncTable.Options.AssignIdentityValues = true;
            }
        }
    }
}
