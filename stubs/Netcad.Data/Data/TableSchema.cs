// Part of the stand-in for the CAD host's data library (Netcad.Data): reads a table's columns, keys
// and geometry column from the SQLite file and maps the declared SQL types to .NET column types.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Netcad.Topology.CoordinateSystems;

namespace Netcad.Data
{
    internal class TableSchema
    {
        internal Database Db;
        internal string Name;
        internal readonly List<INetcadColumn> Columns = new List<INetcadColumn>();
        internal readonly List<string> Keys = new List<string>();
        internal string Identity;
        internal string GeometryColumn;
        internal ICoordinateSystem CoordinateSystem;

        internal static TableSchema Read(Database db, string name)
        {
            var s = new TableSchema { Db = db };
            s.Name = Convert.ToString(db.DataHelper.ExecuteScalar(
                "select name from sqlite_master where type in ('table','view') and name={0} collate nocase", name));
            DataTable info = db.DataHelper.GetData("PRAGMA table_info(\"" + s.Name + "\")");
            var pks = new SortedDictionary<long, string>();
            foreach (DataRow r in info.Rows)
            {
                string col = Convert.ToString(r["name"]);
                string decl = Convert.ToString(r["type"]).ToUpperInvariant();
                s.Columns.Add(CreateColumn(col, decl));
                long pk = Convert.ToInt64(r["pk"]);
                if (pk > 0) pks[pk] = col;
                if (decl == "GEOMETRY" && s.GeometryColumn == null) s.GeometryColumn = col;
            }
            s.Keys.AddRange(pks.Values);
            if (s.Keys.Count == 1)
            {
                foreach (var c in s.Columns)
                    if (c.ColumnName == s.Keys[0] && c.DeclaredType == "INTEGER") s.Identity = c.ColumnName;
            }
            if (s.GeometryColumn != null && db.Tables.Contains("GEOMETRY_COLUMNS"))
            {
                object srid = db.DataHelper.ExecuteScalar(
                    "select SRID from GEOMETRY_COLUMNS where TABLE_NAME={0} collate nocase", s.Name);
                if (srid != null && srid != DBNull.Value)
                    s.CoordinateSystem = CoordinateSystemFactory.EPSG.CreateCoordinateSystem(Convert.ToInt32(srid));
            }
            return s;
        }

        internal INetcadTable CreateTable()
        {
            INetcadTable t = GeometryColumn != null ? new ISpatialTable() : new INetcadTable();
            t.Init(this);
            foreach (var c in Columns)
                t.Columns.Add(CreateColumn(c.ColumnName, c.DeclaredType));
            return t;
        }

        private static INetcadColumn CreateColumn(string name, string decl)
        {
            Type type = typeof(string);
            NetcadDataType nt = NetcadDataType.String;
            int max = -1;
            string baseType = Regex.Replace(decl, @"\(.*$", "").Trim();
            Match len = Regex.Match(decl, @"\((\d+)");
            switch (baseType)
            {
                case "INTEGER": case "INT": case "MEDIUMINT":
                    type = typeof(int); nt = NetcadDataType.Integer; break;
                case "BIGINT": case "LONG":
                    type = typeof(long); nt = NetcadDataType.BigInteger; break;
                case "SMALLINT": case "TINYINT":
                    type = typeof(short); nt = NetcadDataType.Integer; break;
                case "NUMERIC": case "DECIMAL": case "NUMBER": case "MONEY":
                    type = typeof(decimal); nt = NetcadDataType.Decimal; break;
                case "REAL": case "DOUBLE": case "FLOAT":
                    type = typeof(double); nt = NetcadDataType.Double; break;
                case "BOOLEAN": case "BOOL": case "BIT":
                    type = typeof(bool); nt = NetcadDataType.Integer; break;
                case "DATETIME": case "TIMESTAMP":
                    type = typeof(DateTime); nt = NetcadDataType.Timestamp; break;
                case "DATE":
                    type = typeof(DateTime); nt = NetcadDataType.Date; break;
                case "BLOB":
                    type = typeof(byte[]); nt = NetcadDataType.Blob; break;
                case "GEOMETRY":
                    nt = NetcadDataType.Geometry; break;
                default:
                    if (len.Success) max = int.Parse(len.Groups[1].Value);
                    break;
            }
            return new INetcadColumn(name, type) { NetcadType = nt, DeclaredType = decl, MaxLength = max };
        }
    }

    /// <summary>A column with the host's type name and declared length (the length is not enforced).</summary>
    public class INetcadColumn : DataColumn
    {
        public INetcadColumn(string name, Type type) : base(name, type) { }

        public NetcadDataType NetcadType { get; set; }
        public new int MaxLength { get; set; }
        internal string DeclaredType;
    }

    public enum NetcadDataType
    {
        Blob, Geometry, Object, FeatureType, Date, Time, Timestamp, BigInteger, Decimal, Double, Single, Integer, Identifier, String
    }
}
