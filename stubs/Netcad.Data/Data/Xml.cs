// Stands in for the CAD host's saved connection files (Netcad.Xml.XmlComponentSerializer and
// Netcad.Data.IConnectionString): an XML file <Connection File="path-to.sqlite"/> names the
// SQLite file to open.
using System;
using System.Xml;
using Netcad.Data;

namespace Netcad.Data
{
    public interface IConnectionString
    {
        IDatabase CreateDatabase();
    }

    public class SqliteConnectionString : IConnectionString
    {
        public string File { get; set; }

        public IDatabase CreateDatabase()
        {
            return Database.Open(File);
        }
    }
}

namespace Netcad.Xml
{
    public class XmlComponentSerializer
    {
        public static XmlComponentSerializer Default { get; } = new XmlComponentSerializer();

        /// <summary>Reads a connection file (the XML text itself or the path of a file holding it).</summary>
        public T Load<T>(string xml) where T : class
        {
            var doc = new XmlDocument();
            if (xml.TrimStart().StartsWith("<")) doc.LoadXml(xml); else doc.Load(xml);
            object cs = new SqliteConnectionString { File = doc.DocumentElement.GetAttribute("File") };
            return (T)cs;
        }
    }
}
