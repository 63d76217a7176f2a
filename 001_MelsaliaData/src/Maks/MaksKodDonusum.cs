using System;
using Netcad.Data;
using Netcad.Data.Filtering;

namespace Maks.Data
{
    /// <summary>
    /// Translates the MAKS code of a value into the local code of a KOD_* table, whose rows
    /// carry the local KOD next to the MAKS_KOD it stands for. A code with no row gives DBNull.
    /// </summary>
    public static class MaksKodDonusum
    {
        public static object MelsaliaKod(IDatabase db, string kodTable, int maksKod)
        {
            return Bul(db, kodTable, "MAKS_KOD", maksKod, "KOD");
        }

        static object Bul(IDatabase db, string kodTable, string column, int value, string result)
        {
            using (INetcadTable table = db.Tables[kodTable].Clone<INetcadTable>())
            {
                table.Criteria.Clear();
                table.Criteria.AddBinaryOperator(column, OgcBinaryOperatorType.Equal, value);
                if (table.Read())
                    return table.Current[result];
            }
            return DBNull.Value;
        }
    }
}
