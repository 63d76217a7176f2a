using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Netcad.Interop;
using SELNOZO.Modules.SYDAVELHelper;
using Xunit;

namespace Backend.Tests
{
    [Collection("AppFolderPath")]
    public class SydavelHelperTests
    {
        const string Polygon = "polygon=32.8495 39.9195, 32.8525 39.9195, 32.8525 39.9215, 32.8495 39.9215";

        /// <summary>
        /// The signed-in user of the sign-in stand-in (Users.xml beside the tests), whose parameters
        /// choose the replay provider; the entries are added to whatever the file already holds.
        /// </summary>
        static void SignIn(string user)
        {
            string file = AuthorizationManager.UsersFile.FileName;
            XElement users = File.Exists(file) ? XDocument.Load(file).Root : new XElement("users");
            if (!users.Elements("user").Any(u => (string)u.Attribute("name") == "tapu.kullanici"))
                users.AddFirst(new XElement("user", new XAttribute("name", "tapu.kullanici"), new XAttribute("sessionId", Replay.Session), new XAttribute("kodu", "1010"), new XAttribute("loginIP", "127.0.0.1")));
            XElement ps = users.Element("parameters");
            if (ps == null)
                users.Add(ps = new XElement("parameters"));
            foreach (var p in new[] { new[] { "KEOS.SERVISTIP", "8" }, new[] { "KEOS.KURUMASMXISTEMCIDENKULLAN", "true" } })
            {
                ps.Elements("param").Where(e => (string)e.Attribute("name") == p[0]).Remove();
                ps.Add(new XElement("param", new XAttribute("name", p[0]), new XAttribute("value", p[1])));
            }
            users.Save(file);
            NetcadApplication.UserName = user;
        }

        static string Run(string radio, TestDatabase db)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                HostScript.Load(new[] { "radio=" + radio, Polygon });
                NetcadApplication.CurrentDatabase = db.Db;
                new SYDAVELHelperModule().Execute();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void Command1010_Lokal_ListsAndSavesTheParcelsOfTheDrawnArea()
        {
            Replay.NewAppFolder();
            Replay.RecordMegsis("1234/5/7000001", "1234/6/7000002");
            SignIn("tapu.kullanici");
            using (var db = new TestDatabase())
            {
                string shown = Run("0", db);

                Assert.Contains("2 tane parsel indirilmiştir.", shown);
                Assert.Contains("ADA/PARSEL=1234/6 FID=97000002", shown);
                Assert.Equal(2L, Convert.ToInt64(db.Db.DataHelper.ExecuteScalar("SELECT COUNT(*) FROM MS_PARSELLER")));
            }
        }

        [Fact]
        public void Command1010_WithoutSession_StopsBeforeAnyRequest()
        {
            Replay.NewAppFolder();
            Replay.RecordMegsis("1234/5/7000001");
            SignIn("kayitsiz.kullanici");
            using (var db = new TestDatabase())
            {
                string shown = Run("0", db);

                Assert.Contains("Kullanıcı login olamamıştır!", shown);
                Assert.DoesNotContain("parsel indirilmiştir", shown);
                Assert.Equal(0L, Convert.ToInt64(db.Db.DataHelper.ExecuteScalar("SELECT COUNT(*) FROM MS_PARSELLER")));
            }
        }
    }
}
