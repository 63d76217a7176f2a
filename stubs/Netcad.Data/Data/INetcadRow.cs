// Stands in for the CAD host's row (Netcad.Data.INetcadRow). The callers put it into DataRow arrays
// and DataRowCollection.Add, so here it is a DataRow, with typed reads and the row's geometry.
using System;
using System.Data;
using Netcad.Interop.Data;
using Netcad.Topology.Geometries;

namespace Netcad.Data
{
    public class INetcadRow : DataRow
    {
        protected internal INetcadRow(DataRowBuilder builder) : base(builder) { }

        public new INetcadTable Table { get { return (INetcadTable)base.Table; } }

        /// <summary>The column's value; setting null (an empty nullable) stores DBNull.</summary>
        public new object this[string column]
        {
            get { return base[column]; }
            set { base[column] = value ?? DBNull.Value; }
        }

        /// <summary>The value of the table's geometry column (stored as WKT); null when there is none.</summary>
        public Geometry Geometry
        {
            get
            {
                string col = Table.GeometryColumn;
                if (col == null || IsNull(col)) return null;
                var g = Geometry.Parse(Convert.ToString(this[col]));
                g.CoordinateSystem = Table.CoordinateSystem;
                return g;
            }
            set
            {
                string col = Table.GeometryColumn;
                if (col == null) throw new InvalidOperationException("Table " + Table.TableName + " has no geometry column.");
                this[col] = value == null ? (object)DBNull.Value : value.ToText();
            }
        }

        /// <summary>The value, or null for DBNull.</summary>
        public object GetValue(string column)
        {
            object v = this[column];
            return v == DBNull.Value ? null : v;
        }

        public T Get<T>(string column)
        {
            return Get(column, DataRowVersion.Default, DataColumnVersion.Default, default(T));
        }

        /// <summary>The value converted to T, read from the given row version when the row has it;
        /// defaultValue when it is null or the column is missing.</summary>
        public T Get<T>(string column, DataRowVersion version, DataColumnVersion columnVersion, T defaultValue)
        {
            if (!Table.Columns.Contains(column)) return defaultValue;
            object v = HasVersion(version) ? this[column, version] : this[column];
            if (v == null || v == DBNull.Value) return defaultValue;
            Type t = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (t.IsInstanceOfType(v)) return (T)v;
            if (t.IsEnum) return (T)Enum.ToObject(t, Convert.ToInt64(v));
            return (T)Convert.ChangeType(v, t, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Writes this row to the database (see INetcadTable.Update).</summary>
        public void Update()
        {
            Table.Update(new DataRow[] { this });
        }
    }
}

namespace Netcad.Interop.Data
{
    /// <summary>Which value of a column Get reads; the row version passed beside it decides here.</summary>
    public enum DataColumnVersion
    {
        Default,
        Original
    }
}
