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

        /// <summary>Runs the command through the host example on this database and returns what the host wrote.</summary>
        public string Run(string command, params string[] inputs)
        {
            TextWriter old = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Xunit.Assert.True(HostExample.Host.Run(Db, command, inputs));
            }
            finally
            {
                Console.SetOut(old);
            }
            return output.ToString();
        }

        public void Dispose()
        {
            Db.Dispose();
            File.Delete(Path);
        }

        /// <summary>A port on 127.0.0.1 that nothing listens on, for a stand-in server.</summary>
        public static int FreePort()
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
