// Stands in for the CAD host's table cursor (Netcad.Data.INetcadTable / ISpatialTable). The callers
// cast it to DataTable, so here it is a DataTable: Criteria filter the rows read from the SQLite
// table, Read()/Current walk them, Update() writes the inserted, changed and deleted rows and puts
// the new identity (OBJECTID) back into each inserted row.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Netcad.Data.Filtering;
using Netcad.Topology.CoordinateSystems;
using Netcad.Topology.Geometries;

namespace Netcad.Data
{
    public class INetcadTable : DataTable
    {
        internal TableSchema Schema;
        private readonly Dictionary<DataRow, long> rowIds = new Dictionary<DataRow, long>();
        private List<INetcadRow> cursor;
        private int position;
        private int criteriaVersion;

        internal void Init(TableSchema schema)
        {
            Schema = schema;
            TableName = schema.Name;
            Criteria = new OgcGroupOperator(OgcGroupOperatorType.And);
            Options = new TableOptions();
            PrimaryKey = new PrimaryKeyInfo(schema.Keys.ToArray());
        }

        public OgcGroupOperator Criteria { get; private set; }
        public TableOptions Options { get; private set; }
        public new PrimaryKeyInfo PrimaryKey { get; private set; }
        public bool HasPrimaryKey { get { return Schema.Keys.Count > 0; } }
        public DataHelper DataHelper { get { return Schema.Db.DataHelper; } }
        public ICoordinateSystem CoordinateSystem { get { return Schema.CoordinateSystem; } }
        public ICoordinateSystem DestinationCoordinateSystem { get { return Schema.CoordinateSystem; } }
        public INetcadRow Current { get; private set; }

        protected override Type GetRowType() { return typeof(INetcadRow); }
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new INetcadRow(builder); }

        public new INetcadRow NewRow() { return (INetcadRow)base.NewRow(); }

        /// <summary>A new cursor over the same table, with its own criteria and rows.</summary>
        public new INetcadTable Clone()
        {
            return Schema.CreateTable();
        }

        /// <summary>A new cursor, or null when the table is not a T (e.g. ISpatialTable on a table without geometry).</summary>
        public T Clone<T>() where T : INetcadTable
        {
            return Clone() as T;
        }

        /// <summary>Moves to the next row that meets the criteria; the first call (and the first after the end,
        /// Reset, Close or a change of the criteria) runs the query and adds the rows found to Rows.</summary>
        public bool Read()
        {
            if (cursor == null || criteriaVersion != Criteria.Version)
            {
                cursor = Fetch(Criteria, true);
                position = -1;
            }
            position++;
            if (position < cursor.Count)
            {
                Current = cursor[position];
                return true;
            }
            cursor = null;
            Current = null;
            return false;
        }

        public bool Next() { return Read(); }

        public void Reset()
        {
            cursor = null;
            Current = null;
        }

        public void Close() { Reset(); }

        /// <summary>Replaces Rows with every row that meets the criteria; Read()/Next() then walk them.</summary>
        public void RetrieveData()
        {
            Clear();
            cursor = Fetch(Criteria, true);
            position = -1;
        }

        public new void Clear()
        {
            Reset();
            rowIds.Clear();
            base.Clear();
        }

        public int RowsCount { get { return Fetch(Criteria, false).Count; } }

        /// <summary>Reads the row whose key is id into Rows and makes it Current.</summary>
        public bool Find(object id)
        {
            if (Schema.Keys.Count == 0) return false;
            var c = new OgcGroupOperator(OgcGroupOperatorType.And);
            c.AddBinaryOperator(Schema.Keys[0], OgcBinaryOperatorType.Equal, id);
            var found = Fetch(c, true);
            Reset();
            if (found.Count == 0) return false;
            Current = found[0];
            return true;
        }

        private List<INetcadRow> Fetch(OgcGroupOperator criteria, bool addToRows)
        {
            if (addToRows && criteria == Criteria) criteriaVersion = criteria.Version;
            var prms = new List<object>();
            string where = criteria.ToSql(prms);
            string sql = "SELECT rowid AS \"__rowid\", * FROM \"" + TableName + "\"" + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where);
            var result = new List<INetcadRow>();
            bool spatial = criteria.HasSpatial();
            var data = DataHelper.Query(sql, prms.ToArray());
            foreach (object[] values in data.Rows)
            {
                var row = NewRow();
                for (int i = 1; i < data.Names.Length; i++)
                {
                    int ord = Columns.IndexOf(data.Names[i]);
                    if (ord >= 0 && values[i] != null && values[i] != DBNull.Value)
                        row[ord] = DataHelper.ToColumnType(values[i], Columns[ord].DataType);
                }
                if (spatial && !criteria.Matches(row.Geometry)) continue;
                if (addToRows)
                {
                    Rows.Add(row);
                    row.AcceptChanges();
                    rowIds[row] = Convert.ToInt64(values[0]);
                }
                result.Add(row);
            }
            return result;
        }

        /// <summary>Writes every inserted, changed and deleted row of Rows.</summary>
        public int Update()
        {
            return Update(Rows.Cast<DataRow>().ToArray());
        }

        /// <summary>Writes the given rows (a new row not yet in Rows is added and inserted).</summary>
        public int Update(DataRow[] rows)
        {
            int n = 0;
            foreach (DataRow row in rows)
            {
                if (row.RowState != DataRowState.Deleted && row.HasVersion(DataRowVersion.Proposed)) row.EndEdit();
                switch (row.RowState)
                {
                    case DataRowState.Detached:
                        Rows.Add(row);
                        Insert(row);
                        break;
                    case DataRowState.Added:
                        Insert(row);
                        break;
                    case DataRowState.Modified:
                        Write(row);
                        break;
                    case DataRowState.Deleted:
                        Delete(row);
                        rowIds.Remove(row);
                        break;
                    default:
                        continue;
                }
                row.AcceptChanges();
                n++;
            }
            return n;
        }

        private void Insert(DataRow row)
        {
            var names = new List<string>();
            var values = new List<object>();
            foreach (DataColumn c in Columns)
            {
                if (row.IsNull(c)) continue;
                names.Add(c.ColumnName);
                values.Add(row[c]);
            }
            string sql = names.Count == 0
                ? "INSERT INTO \"" + TableName + "\" DEFAULT VALUES"
                : "INSERT INTO \"" + TableName + "\" (" + string.Join(",", names.Select(x => "\"" + x + "\""))
                  + ") VALUES (" + string.Join(",", names.Select((x, i) => "{" + i + "}")) + ")";
            DataHelper.ExecuteNonQuery(sql, values.ToArray());
            long id = Convert.ToInt64(DataHelper.ExecuteScalar("SELECT last_insert_rowid()"));
            rowIds[row] = id;
            if (Schema.Identity != null && Options.RetrieveIdentity)
                row[Schema.Identity] = DataHelper.ToColumnType(id, Columns[Schema.Identity].DataType);
        }

        private void Write(DataRow row)
        {
            var values = new List<object>();
            var sets = new List<string>();
            foreach (DataColumn c in Columns)
            {
                sets.Add("\"" + c.ColumnName + "\"={" + values.Count + "}");
                values.Add(row[c]);
            }
            DataHelper.ExecuteNonQuery("UPDATE \"" + TableName + "\" SET " + string.Join(",", sets) + " WHERE " + KeyFilter(row, values), values.ToArray());
        }

        private void Delete(DataRow row)
        {
            var values = new List<object>();
            DataHelper.ExecuteNonQuery("DELETE FROM \"" + TableName + "\" WHERE " + KeyFilter(row, values), values.ToArray());
        }

        /// <summary>The row's place in the file: the rowid it was read or inserted with, else its original key.</summary>
        private string KeyFilter(DataRow row, List<object> values)
        {
            long id;
            if (rowIds.TryGetValue(row, out id))
            {
                values.Add(id);
                return "rowid={" + (values.Count - 1) + "}";
            }
            if (Schema.Keys.Count == 0) throw new InvalidOperationException("Table " + TableName + " has no primary key to update the row by.");
            var parts = new List<string>();
            foreach (string k in Schema.Keys)
            {
                values.Add(row[k, DataRowVersion.Original]);
                parts.Add("\"" + k + "\"={" + (values.Count - 1) + "}");
            }
            return string.Join(" AND ", parts);
        }

        internal string GeometryColumn { get { return Schema.GeometryColumn; } }
    }

    /// <summary>A table with a geometry column (declared GEOMETRY in the schema, stored as WKT).</summary>
    public class ISpatialTable : INetcadTable
    {
    }

    public class TableOptions
    {
        public TableOptions() { RetrieveIdentity = true; }
        public bool AssignIdentityValues { get; set; }
        public bool RetrieveIdentity { get; set; }
    }

    public class PrimaryKeyInfo
    {
        public PrimaryKeyInfo(string[] columns) { Columns = columns; }
        public string[] Columns { get; private set; }
    }
}
