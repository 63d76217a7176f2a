// Stand-in for the company library PELDEBEX.Library.ActiveDirectory (sign-in against an Active
// Directory server, which can't be had here). Users, full names and groups come from the settings file
// ADUsers.xml beside the program:
//   <users><user domain="CITY" name="ali" password="..." fullName="Ali Veli" group="GIS"/></users>
// Anyone not in the file is refused.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace PELDEBEX.Library.ActiveDirectory
{
    public class ADAuth
    {
        public const string UsersFileName = "ADUsers.xml";

        public bool isAuthenticated(string domain, string username, string pwd, out string fullName, out string groupName)
        {
            fullName = null;
            groupName = null;
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, UsersFileName);
            if (!File.Exists(path))
                return false;
            XElement user = XDocument.Load(path).Root.Elements("user").FirstOrDefault(u =>
                string.Equals((string)u.Attribute("domain"), domain, StringComparison.OrdinalIgnoreCase)
                && string.Equals((string)u.Attribute("name"), username, StringComparison.OrdinalIgnoreCase)
                && (string)u.Attribute("password") == pwd);
            if (user == null)
                return false;
            fullName = (string)user.Attribute("fullName");
            groupName = (string)user.Attribute("group");
            return true;
        }
    }
}
