// Stands in for the CAD host's SQL helper (Netcad.Data DataHelper, ITransactionContext): runs SQL on
// the SQLite file; the {0}, {1} ... marks in the text are bound as parameters, and transactions nest
// (the inner levels are savepoints).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using Netcad.Data.NetReader;

namespace Netcad.Data
{
    public class DataHelper
    {
        private readonly Database db;

        internal DataHelper(Database db)
        {
            this.db = db;
        }

        public int ExecuteNonQuery(string sql, params object[] args)
        {
            using (var cmd = Command(sql, args))
                return cmd.ExecuteNonQuery();
        }

        public int Execute(string sql, params object[] args)
        {
            return ExecuteNonQuery(sql, args);
        }

        /// <summary>The first column of the first row; null when there is no row.</summary>
        public object ExecuteScalar(string sql, params object[] args)
        {
            using (var cmd = Command(sql, args))
                return cmd.ExecuteScalar();
        }

        public DataTable GetData(string sql, params object[] args)
        {
            var result = Query(sql, args);
            var dt = new DataTable();
            for (int i = 0; i < result.Names.Length; i++)
            {
                Type type = typeof(string);
                foreach (object[] r in result.Rows)
                    if (r[i] != null && r[i] != DBNull.Value) { type = r[i].GetType(); break; }
                string name = result.Names[i];
                for (int k = 1; dt.Columns.Contains(name); k++) name = result.Names[i] + k;
                dt.Columns.Add(name, type);
            }
            foreach (object[] r in result.Rows)
            {
                var row = dt.NewRow();
                for (int i = 0; i < r.Length; i++) row[i] = ToColumnType(r[i], dt.Columns[i].DataType) ?? DBNull.Value;
                dt.Rows.Add(row);
            }
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>A reader over the whole result, read at once, so the file is free for other commands meanwhile.</summary>
        public NetcadDataReader ExecuteReader(string sql, params object[] args)
        {
            return new NetcadDataReader(GetData(sql, args));
        }

        public ITransactionContext BeginTransaction()
        {
            return new TransactionContext(db);
        }

        internal class Result
        {
            internal string[] Names;
            internal List<object[]> Rows = new List<object[]>();
        }

        internal Result Query(string sql, object[] args)
        {
            var result = new Result();
            using (var cmd = Command(sql, args))
            using (var reader = cmd.ExecuteReader())
            {
                result.Names = new string[reader.FieldCount];
                for (int i = 0; i < reader.FieldCount; i++) result.Names[i] = reader.GetName(i);
                while (reader.Read())
                {
                    var values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                    {
                        try { values[i] = reader.GetValue(i); }
                        catch (FormatException) { values[i] = reader.GetString(i); }
                    }
                    result.Rows.Add(values);
                }
            }
            return result;
        }

        private SqliteCommand Command(string sql, object[] args)
        {
            var cmd = db.Sqlite.CreateCommand();
            if (args != null && args.Length > 0)
            {
                sql = Regex.Replace(sql, @"\{(\d+)\}", m => "@p" + m.Groups[1].Value);
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, ToDbValue(args[i]));
            }
            cmd.CommandText = sql;
            return cmd;
        }

        internal static object ToDbValue(object v)
        {
            if (v == null || v == DBNull.Value) return DBNull.Value;
            if (v is Guid) return v.ToString();
            if (v is Enum) return Convert.ToInt64(v);
            if (v is bool) return (bool)v ? 1 : 0;
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
            if (v is Netcad.Topology.Geometries.Geometry) return ((Netcad.Topology.Geometries.Geometry)v).ToText();
            return v;
        }

        internal static object ToColumnType(object v, Type t)
        {
            if (v == null || v == DBNull.Value || t.IsInstanceOfType(v)) return v;
            if (t == typeof(DateTime) && v is string) return DateTime.Parse((string)v, CultureInfo.InvariantCulture);
            if (t == typeof(bool) && v is string) return ((string)v) == "1" || bool.Parse((string)v);
            if (t == typeof(string) && v is byte[]) return System.Text.Encoding.UTF8.GetString((byte[])v);
            if (t == typeof(byte[])) return v is string ? System.Text.Encoding.UTF8.GetBytes((string)v) : v;
            return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }
    }

    public interface ITransactionContext : IDisposable
    {
        void Complete();
        bool IsCompleted { get; }
    }

    /// <summary>The outermost level is a transaction, the inner ones savepoints; a level disposed without
    /// Complete() undoes its own work only.</summary>
    internal class TransactionContext : ITransactionContext
    {
        private readonly Database db;
        private readonly int level;
        private bool done;

        internal TransactionContext(Database db)
        {
            this.db = db;
            level = ++db.TransactionDepth;
            db.DataHelper.ExecuteNonQuery(level == 1 ? "BEGIN" : "SAVEPOINT sp" + level);
        }

        public bool IsCompleted { get; private set; }

        public void Complete()
        {
            IsCompleted = true;
        }

        public void Dispose()
        {
            if (done) return;
            done = true;
            db.TransactionDepth = level - 1;
            if (level == 1)
                db.DataHelper.ExecuteNonQuery(IsCompleted ? "COMMIT" : "ROLLBACK");
            else
            {
                if (!IsCompleted) db.DataHelper.ExecuteNonQuery("ROLLBACK TO sp" + level);
                db.DataHelper.ExecuteNonQuery("RELEASE sp" + level);
            }
        }
    }
}

namespace Netcad.Data.NetReader
{
    /// <summary>The reader DataHelper.ExecuteReader gives: the whole result, already read.</summary>
    public class NetcadDataReader : IDisposable
    {
        private readonly DataTable table;
        private int position = -1;

        public NetcadDataReader(DataTable table) { this.table = table; }

        public bool Read() { return ++position < table.Rows.Count; }

        public object this[int i] { get { return table.Rows[position][i]; } }

        public object this[string name] { get { return table.Rows[position][name]; } }

        public void Dispose() { }
    }
}
