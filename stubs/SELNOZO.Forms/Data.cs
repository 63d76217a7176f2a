// Stand-in for the company's data access layer (SELNOZO.Forms): queries, rows and the
// current-database helper, doing their work on the host's open database through Netcad.Data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Netcad.Data;
using Netcad.Data.Filtering;
using Netcad.Interop;
using Netcad.Topology.Geometries;
using SELNOZO.Forms.DB;

namespace SELNOZO.Forms
{
    public class BSpatialOperator
    {
        BSpatialOperator(OgcSpatialOperatorType type) { OperatorType = type; }

        public OgcSpatialOperatorType OperatorType { get; private set; }

        public static BSpatialOperator GetSpatialOpType(OgcSpatialOperatorType type)
        {
            return new BSpatialOperator(type);
        }
    }

    /// <summary>One condition: column compared with a value, column IN values, or a spatial test.</summary>
    public class BQuery
    {
        string column;
        object value;
        List<object> values;
        Geometry geometry;
        BSpatialOperator spatial;

        public static BQuery Generate(string column, object value, OgcComparisonOperator op)
        {
            return new BQuery { column = column, value = value };
        }

        public static BQuery Generate(string column, List<object> values)
        {
            return new BQuery { column = column, values = values };
        }

        public static BQuery Generate(Geometry geometry, BSpatialOperator op)
        {
            return new BQuery { geometry = geometry, spatial = op };
        }

        public List<BQuery> AsList()
        {
            return new List<BQuery> { this };
        }

        internal void ApplyTo(INetcadTable table)
        {
            if (geometry != null)
                table.Criteria.AddSpatialOperator(spatial.OperatorType, geometry);
            else if (values != null)
                table.Criteria.AddInOperator(column, values.ToArray());
            else
                table.Criteria.AddBinaryOperator(column, OgcBinaryOperatorType.Equal, value);
        }
    }

    /// <summary>A copy of one table row: its values by column, its geometry and its OBJECTID.</summary>
    public class BDataRow
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public string TableName { get; set; }
        public string Objectid { get; set; }
        public Geometry Geometry { get; set; }
        internal Dictionary<string, object> Values { get { return values; } }

        public string GetValue(string column)
        {
            object v;
            if (!values.TryGetValue(column, out v) || v == null || v == DBNull.Value)
                return string.Empty;
            return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        public BDataRow Copy()
        {
            BDataRow copy = new BDataRow { TableName = TableName, Objectid = Objectid, Geometry = Geometry == null ? null : Geometry.Clone() };
            foreach (var kv in values)
                copy.values[kv.Key] = kv.Value;
            return copy;
        }

        internal static BDataRow From(INetcadRow row, string keyColumn)
        {
            BDataRow r = new BDataRow { TableName = row.Table.TableName };
            foreach (DataColumn c in row.Table.Columns)
                r.values[c.ColumnName] = row[c];
            r.Objectid = r.GetValue(keyColumn);
            r.Geometry = row.Geometry;
            return r;
        }

        /// <summary>Writes the values (all but the key) and the geometry into the table row.</summary>
        internal void CopyTo(INetcadRow row, string keyColumn)
        {
            foreach (var kv in values)
                if (!kv.Key.Equals(keyColumn, StringComparison.OrdinalIgnoreCase) && row.Table.Columns.Contains(kv.Key))
                    row[kv.Key] = kv.Value ?? DBNull.Value;
            if (Geometry != null)
                row.Geometry = Geometry;
        }
    }

    public class BDataRowCollection : IEnumerable<BDataRow>
    {
        readonly List<BDataRow> rows = new List<BDataRow>();

        public int Count { get { return rows.Count; } }
        public BDataRow this[int index] { get { return rows[index]; } }
        internal void Add(BDataRow row) { rows.Add(row); }
        public IEnumerator<BDataRow> GetEnumerator() { return rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return rows.GetEnumerator(); }
    }

    /// <summary>Tables, selects and edits on the database open in the host.</summary>
    public class DataHelperFactory
    {
        static readonly DataHelperFactory instance = new DataHelperFactory();

        public static DataHelperFactory Instance { get { return instance; } }

        public IDatabase GetCurrentDB()
        {
            if (NetcadApplication.CurrentDatabase == null)
                throw new InvalidOperationException("No database is open in the host.");
            return NetcadApplication.CurrentDatabase;
        }

        /// <summary>A new cursor on the table of the current database.</summary>
        public INetcadTable GetTable(string tableName)
        {
            return GetCurrentDB().Tables[tableName].Clone();
        }

        public TableInfo GetTableInfo(string tableName, GeometryType geometryType)
        {
            if (!GetCurrentDB().Tables.Contains(tableName))
                return null;
            return new TableInfo { Name = tableName, PrimaryColumn = KeyColumn(GetTable(tableName)) };
        }

        public BDataRowCollection Select(string tableName, List<BQuery> queries)
        {
            BDataRowCollection result = new BDataRowCollection();
            using (INetcadTable table = GetTable(tableName))
            {
                foreach (BQuery q in queries)
                    q.ApplyTo(table);
                string key = KeyColumn(table);
                while (table.Read())
                    result.Add(BDataRow.From(table.Current, key));
            }
            return result;
        }

        /// <summary>Inserts the row's values as a new row and returns its new OBJECTID.</summary>
        public string Insert(string tableName, BDataRow row, bool runRules)
        {
            using (INetcadTable table = GetTable(tableName))
            {
                string key = KeyColumn(table);
                INetcadRow newRow = table.NewRow();
                row.CopyTo(newRow, key);
                table.Rows.Add(newRow);
                table.Update();
                string id = Convert.ToString(newRow[key]);
                HostScript.Write("db", "insert " + tableName + " " + key + "=" + id);
                return id;
            }
        }

        public bool Update(string tableName, BDataRow row)
        {
            using (INetcadTable table = GetTable(tableName))
            {
                string key = KeyColumn(table);
                if (!Find(table, key, row.Objectid))
                    return false;
                row.CopyTo(table.Current, key);
                table.Current.Update();
                HostScript.Write("db", "update " + tableName + " " + key + "=" + row.Objectid);
                return true;
            }
        }

        public bool Delete(string tableName, BDataRow row)
        {
            using (INetcadTable table = GetTable(tableName))
            {
                string key = KeyColumn(table);
                if (!Find(table, key, row.Objectid))
                    return false;
                table.Current.Delete();
                table.Update();
                HostScript.Write("db", "delete " + tableName + " " + key + "=" + row.Objectid);
                return true;
            }
        }

        /// <summary>Moves the table's cursor to the row whose key is id; false where there is none.</summary>
        static bool Find(INetcadTable table, string key, string id)
        {
            long n;
            table.Criteria.AddBinaryOperator(key, OgcBinaryOperatorType.Equal, long.TryParse(id, out n) ? (object)n : id);
            return table.Read();
        }

        internal static string KeyColumn(INetcadTable table)
        {
            return table.PrimaryKey.Columns.Length > 0 ? table.PrimaryKey.Columns[0] : "OBJECTID";
        }
    }
}

namespace SELNOZO.Forms.DB
{
    public class TableInfo
    {
        public string Name { get; set; }
        public string PrimaryColumn { get; set; }
    }
}
