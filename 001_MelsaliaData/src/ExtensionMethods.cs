/*
 * Adds a row setter that rethrows any assignment failure as a new Exception naming the table and
 * column, keeping the original as inner exception.
 */
using System;
using Netcad.Data;

namespace Melsalia.Data
{
    public static class ExtensionMethods
    {
        public static void TrySetValue(this INetcadRow row, string columnName, object value)
        {
            try
            {
                row[columnName] = value;
            }
            catch (Exception ex)
            {
                throw new Exception(row.Table.TableName + "." + columnName + " de hata oluştu", ex);
            }
        }
    }
}
