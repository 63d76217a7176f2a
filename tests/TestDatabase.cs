using System;
using System.IO;
using Netcad.Data;

namespace Backend.Tests
{
    /// <summary>A fresh SQLite database made from db/schema.sql (copied beside the tests), deleted on Dispose.</summary>
    public sealed class TestDatabase : IDisposable
    {
        public TestDatabase()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "backend-test-" + Guid.NewGuid().ToString("N") + ".sqlite");
            Db = Database.Create(Path, System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
        }

        public string Path { get; private set; }
        public IDatabase Db { get; private set; }

        public void Dispose()
        {
            Db.Dispose();
            File.Delete(Path);
        }
    }
}
