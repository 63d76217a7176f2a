// Stands in for the CAD host's data library (Netcad.Data): IDatabase, its table list, its connection
// and factory names, over one SQLite file through Mono.Data.Sqlite (part of Mono).
using System;
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace Netcad.Data
{
    public interface IDatabase : IDisposable
    {
        TableCollection Tables { get; }
        IConnection Connection { get; }
        DataHelper DataHelper { get; }
    }

    public interface IConnection
    {
        DataFactory Factory { get; }
    }

    /// <summary>The provider the connection runs on; the code picks SQL dialects by its names.</summary>
    public class DataFactory
    {
        public string Name { get; set; }
        public string CompanyName { get; set; }
    }

    /// <summary>
    /// A database in one SQLite file. Open(path) opens it, Create(path, schemaFile) makes a fresh
    /// file from a file of CREATE TABLE statements and opens it.
    /// </summary>
    public class Database : IDatabase, IConnection
    {
        internal readonly SqliteConnection Sqlite;
        internal int TransactionDepth;
        private readonly TableCollection tables;
        private readonly DataHelper dataHelper;

        public Database(string path)
        {
            Sqlite = new SqliteConnection("Data Source=" + path + ";Version=3;BinaryGUID=False;");
            Sqlite.Open();
            tables = new TableCollection(this);
            dataHelper = new DataHelper(this);
            Factory = new DataFactory { Name = "SQLite", CompanyName = "SQLite" };
        }

        public static Database Open(string path)
        {
            if (!File.Exists(path)) throw new FileNotFoundException("Database file not found.", path);
            return new Database(path);
        }

        public static Database Create(string path, string schemaFile)
        {
            if (File.Exists(path)) File.Delete(path);
            var db = new Database(path);
            db.DataHelper.ExecuteNonQuery(File.ReadAllText(schemaFile));
            return db;
        }

        public TableCollection Tables { get { return tables; } }
        public IConnection Connection { get { return this; } }
        public DataHelper DataHelper { get { return dataHelper; } }
        public DataFactory Factory { get; private set; }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    /// <summary>The tables of a database by name (case-insensitive); each is read from the file once.</summary>
    public class TableCollection
    {
        private readonly Database db;
        private readonly Dictionary<string, INetcadTable> cache = new Dictionary<string, INetcadTable>(StringComparer.OrdinalIgnoreCase);

        internal TableCollection(Database db)
        {
            this.db = db;
        }

        public bool Contains(string name)
        {
            if (string.IsNullOrEmpty(name)) return false;
            if (cache.ContainsKey(name)) return true;
            return Convert.ToInt64(db.DataHelper.ExecuteScalar(
                "select count(*) from sqlite_master where type in ('table','view') and name={0} collate nocase", name)) > 0;
        }

        public INetcadTable this[string name]
        {
            get
            {
                INetcadTable table;
                if (!cache.TryGetValue(name, out table))
                {
                    if (!Contains(name)) throw new ArgumentException("Table not found: " + name);
                    table = TableSchema.Read(db, name).CreateTable();
                    cache[name] = table;
                }
                return table;
            }
        }
    }
}
