// Stand-in for the company's sign-in and permission library (AuthorizationManager): the signed-in
// users, their sessions and rights come from Users.xml beside the program, e.g.
//   <users>
//     <user name="ali" sessionId="S-1" kodu="42" adi="Ali" soyadi="Veli" loginIP="127.0.0.1">
//       <right name="KEOS_TAKBIS_ALAN" />
//       <right name="KEOS_TAKBIS_ONLINE" filter="OGC filter text" />
//     </user>
//     <parameters><param name="KEOS.SERVISTIP" value="3" /></parameters>
//   </users>
// A user or session not in the file has no session and no rights.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace AuthorizationManager
{
    public static class UsersFile
    {
        public static string FileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Users.xml"); }
        }

        /// <summary>The users element of the file; an empty one when there is no file.</summary>
        public static XElement Load()
        {
            return File.Exists(FileName) ? XDocument.Load(FileName).Root : new XElement("users");
        }

        internal static XElement UserBySession(string sessionId)
        {
            if (string.IsNullOrEmpty(sessionId))
                return null;
            return Load().Elements("user").FirstOrDefault(u => (string)u.Attribute("sessionId") == sessionId);
        }
    }

    public class NCAuth
    {
        public class UserDetail
        {
            public string SessionID { get; set; }
            public string KODU { get; set; }
            public string UserName { get; set; }
            public string ADI { get; set; }
            public string SOYADI { get; set; }
            public string LoginIP { get; set; }
        }

        /// <summary>The signed-in user's details, or null for a user not in the file.</summary>
        public static UserDetail GetUser(string userName)
        {
            XElement u = UsersFile.Load().Elements("user").FirstOrDefault(e => string.Equals((string)e.Attribute("name"), userName, StringComparison.OrdinalIgnoreCase));
            if (u == null)
                return null;
            return new UserDetail
            {
                SessionID = (string)u.Attribute("sessionId"),
                KODU = (string)u.Attribute("kodu"),
                UserName = (string)u.Attribute("name"),
                ADI = (string)u.Attribute("adi"),
                SOYADI = (string)u.Attribute("soyadi"),
                LoginIP = (string)u.Attribute("loginIP")
            };
        }
    }

    public class AllowItem
    {
        public string OGCFilter { get; set; }
    }

    public class OGCFilterInfo
    {
        readonly List<AllowItem> allowList = new List<AllowItem>();
        public List<AllowItem> AllowList { get { return allowList; } }
    }

    public class CustomAuthorizationCollection
    {
        readonly OGCFilterInfo filter = new OGCFilterInfo();
        public OGCFilterInfo OGCFilter { get { return filter; } }
    }

    /// <summary>The rights of the user signed in with SessionID.</summary>
    public class Authorization
    {
        public Authorization(bool useServer, string appName, bool cache)
        {
            AppName = appName;
        }

        public string AppName { get; private set; }
        public string SessionID { get; set; }

        /// <summary>Registers the application's right definitions from the folder, which must exist.</summary>
        public static void RegisterConfigFiles(DirectoryInfo dir, Authorization auth, bool overwrite)
        {
            if (!dir.Exists)
                throw new DirectoryNotFoundException("Yetki tanım klasörü bulunamadı: " + dir.FullName);
        }

        IEnumerable<XElement> Rights(string name)
        {
            XElement u = UsersFile.UserBySession(SessionID);
            return u == null ? Enumerable.Empty<XElement>() : u.Elements("right").Where(r => (string)r.Attribute("name") == name);
        }

        public bool isValid(string right)
        {
            return Rights(right).Any();
        }

        /// <summary>The right's allowed-area filters; an empty allow list when the user lacks the right.</summary>
        public CustomAuthorizationCollection isValid2(string right)
        {
            CustomAuthorizationCollection c = new CustomAuthorizationCollection();
            foreach (XElement r in Rights(right))
                if (r.Attribute("filter") != null)
                    c.OGCFilter.AllowList.Add(new AllowItem { OGCFilter = (string)r.Attribute("filter") });
            return c;
        }
    }
}
