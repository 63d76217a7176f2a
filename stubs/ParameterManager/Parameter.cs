// Stand-in for the company's parameter library (ParameterManager): the application's parameters
// come from the parameters element of Users.xml beside the program (see AuthorizationManager);
// values set with SetParamValue last for the run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace ParameterManager
{
    public class ParameterValue
    {
        public ParameterValue(string value) { ParamValue = value; }

        public string ParamValue { get; private set; }

        public string GetString()
        {
            return ParamValue;
        }

        public string GetString(string defaultValue)
        {
            return ParamValue ?? defaultValue;
        }
    }

    public class ParameterProviderInfo
    {
        public string ServiceURL { get; set; }
    }

    public class Parameter
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly ParameterProviderInfo provider = new ParameterProviderInfo { ServiceURL = AuthorizationManager.UsersFile.FileName };

        public Parameter(bool useServer, string appName, bool cache)
        {
            XElement ps = AuthorizationManager.UsersFile.Load().Element("parameters");
            if (ps != null)
                foreach (XElement p in ps.Elements("param"))
                    values[(string)p.Attribute("name")] = (string)p.Attribute("value");
        }

        public ParameterProviderInfo ParameterProvider { get { return provider; } }

        public ParameterValue this[string name] { get { return new ParameterValue(GetParamValue(name)); } }

        /// <summary>The value, or null when the parameter is not set.</summary>
        public string GetParamValue(string name)
        {
            string v;
            return values.TryGetValue(name, out v) ? v : null;
        }

        public void SetParamValue(string name, string value)
        {
            values[name] = value;
        }

        public string GetLastError()
        {
            return string.Empty;
        }

        /// <summary>Registers the application's parameter definitions from the folder, which must exist.</summary>
        public static void RegisterConfigFiles(DirectoryInfo dir, Parameter parameter, string group, bool overwrite)
        {
            if (!dir.Exists)
                throw new DirectoryNotFoundException("Parametre tanım klasörü bulunamadı: " + dir.FullName);
        }
    }
}
