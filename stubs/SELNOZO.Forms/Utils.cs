// Stand-in for the company's utility classes (SELNOZO.Forms): command statistics, logging,
// keyboard state, table filters, type conversion, entrance/unit lookups, the object selector,
// validation and the spatial rule runner, over the host's open database.
using System;
using System.Collections.Generic;
using System.Data;
using Netcad.Data;
using Netcad.Data.Filtering;
using Netcad.Interop;

namespace SELNOZO.Forms
{
    public enum User_ActionTypes { InsertUserAction, UpdateUserAction, Updated }

    public enum ValidationRuleType { DeletionValidation }

    public static class Utils
    {
        public static void CommandStatStart(string command, string module, string info = "", int a = 0, int b = 0)
        {
            HostScript.Write("command", "start " + command);
        }

        public static void CommandStatEnd(string command, string module, string info = "", int a = 0, int b = 0)
        {
            HostScript.Write("command", "end " + command);
        }

        /// <summary>Adds the query to the table's criteria when the table has the column it is on.</summary>
        public static void ApplyTableFilter(INetcadTable table, BQuery query, string column)
        {
            if (table.Columns.Contains(column))
                query.ApplyTo(table);
        }

        /// <summary>The value as an int; -1 for a null or empty value.</summary>
        public static int GetDBInteger(object value)
        {
            if (value == null || value == DBNull.Value || Convert.ToString(value).Trim().Length == 0)
                return -1;
            return Convert.ToInt32(value);
        }

        /// <summary>A MAKS code is empty when blank or zero.</summary>
        public static bool IsMaksCodeEmpty(string code)
        {
            long n;
            return string.IsNullOrWhiteSpace(code) || (long.TryParse(code, out n) && n == 0);
        }
    }

    public static class Log
    {
        public static void Info(string text) { HostScript.Write("log info", text); }
        public static void Error(string text) { HostScript.Write("log error", text); }
        public static void ErrorException(Exception ex) { HostScript.Write("log error", ex.ToString()); }
    }

    /// <summary>The host example has no keyboard to poll: Escape is never pressed.</summary>
    public static class KeyboardManager
    {
        public static bool EscapePressed { get { return false; } }
    }

    public static class DataTypeConverter
    {
        public static Type ToNativeType(string dataType)
        {
            switch ((dataType ?? string.Empty).ToLowerInvariant())
            {
                case "integer": return typeof(long);
                case "double": case "decimal": return typeof(double);
                case "date": case "datetime": return typeof(DateTime);
                case "boolean": return typeof(bool);
                default: return typeof(string);
            }
        }
    }

    public static class UtilsVGA
    {
        /// <summary>
        /// The OBJECTIDs of the other active entrances of the same building (or, when the entrance
        /// has no building, of the same road).
        /// </summary>
        public static List<string> GetRelatedEntrancesForMovingSections(string tableName, string objectId, string buildingId, string roadId,
            string buildingColumn, string roadColumn, string geoDurumColumn)
        {
            List<string> result = new List<string>();
            using (INetcadTable table = DataHelperFactory.Instance.GetTable(tableName))
            {
                string key = DataHelperFactory.KeyColumn(table);
                if (!string.IsNullOrEmpty(buildingId))
                    table.Criteria.AddBinaryOperator(buildingColumn, OgcBinaryOperatorType.Equal, buildingId);
                else
                    table.Criteria.AddBinaryOperator(roadColumn, OgcBinaryOperatorType.Equal, roadId);
                table.Criteria.AddBinaryOperator(geoDurumColumn, OgcBinaryOperatorType.Equal, true);
                while (table.Read())
                {
                    string id = Convert.ToString(table.Current[key]);
                    if (id != objectId)
                        result.Add(id);
                }
            }
            return result;
        }

        /// <summary>True when an active unit of the entrance already has one of the inner entrance numbers.</summary>
        public static bool IsIndependentSectionNumIsInEntrance(HashSet<string> innerNumbers, string unitTableName, string entranceId,
            string entranceIdColumn, string innerNumberColumn, string geoDurumColumn)
        {
            using (INetcadTable table = DataHelperFactory.Instance.GetTable(unitTableName))
            {
                table.Criteria.AddBinaryOperator(entranceIdColumn, OgcBinaryOperatorType.Equal, entranceId);
                table.Criteria.AddBinaryOperator(geoDurumColumn, OgcBinaryOperatorType.Equal, true);
                while (table.Read())
                    if (innerNumbers.Contains(Convert.ToString(table.Current[innerNumberColumn])))
                        return true;
            }
            return false;
        }
    }

    /// <summary>A row chooser: lists the rows and takes the choice from the input select=N (0-based) or select=cancel.</summary>
    public class ObjectSelector : IDisposable
    {
        BDataRowCollection rows;

        public BDataRow CurrentRow { get; private set; }

        public void SetItems(BDataRowCollection rows, List<string> fields, string aliasColumn)
        {
            this.rows = rows;
            for (int i = 0; i < rows.Count; i++)
            {
                List<string> cells = new List<string>();
                foreach (string f in fields)
                    cells.Add(f + "=" + rows[i].GetValue(f));
                HostScript.Write("select", i + ": " + rows[i].GetValue(aliasColumn) + " " + string.Join(" ", cells));
            }
        }

        public System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner)
        {
            string v;
            int index;
            if (!HostScript.TryNext("select", out v) || !int.TryParse(v, out index) || index < 0 || index >= rows.Count)
            {
                HostScript.Write("select", "cancelled");
                return System.Windows.Forms.DialogResult.Cancel;
            }
            CurrentRow = rows[index];
            HostScript.Write("select", "chosen " + index);
            return System.Windows.Forms.DialogResult.OK;
        }

        public void Dispose() { }
    }

    /// <summary>The company's rule checks. No rule is configured for the stand-in's tables, so a row passes.</summary>
    public static class Validation
    {
        public static bool Validate(BDataRow row, Table table, ValidationRuleType type, bool showMessages, long handle, string key)
        {
            return true;
        }

        public static void RemoveMessageGuid(string key)
        {
        }
    }

    public class ControlItem
    {
        public ControlItem(Table table) { Table = table; }
        public Table Table { get; private set; }
    }

    /// <summary>Runs the spatial rules configured for a table on the changed rows; the stand-in's tables have none.</summary>
    public class ControlViewExecuter
    {
        readonly ControlItem item;

        public ControlViewExecuter(ControlItem item) { this.item = item; }

        public void ExecuteSpatialOperations(BDataRowCollection rows, bool a, Table table, User_ActionTypes action, object b, bool c, bool d)
        {
            HostScript.Write("rules", "spatial rules of " + (table == null ? "?" : table.Name) + " for " + rows.Count + " row(s) " + action + ": none configured");
        }
    }
}
