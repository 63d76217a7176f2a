// The host example: plays the CAD host's part for the plug-in modules. It opens (or creates from
// the schema) the SQLite database, gives the host stand-in the inputs, finds the modules in the
// plug-in assemblies, lists them and runs the one asked for.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Netcad.Data;
using Netcad.Interop;
using SELNOZO.Forms;

namespace HostExample
{
    public static class Host
    {
        /// <summary>Every module (ModuleBase subclass, public or not) of the plug-in assemblies beside the host.</summary>
        public static List<ModuleBase> FindModules()
        {
            var modules = new List<ModuleBase>();
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(dir, "*.dll").OrderBy(f => f))
            {
                Assembly asm;
                try
                {
                    asm = Assembly.LoadFrom(file);
                    if (!asm.GetReferencedAssemblies().Any(a => a.Name == typeof(ModuleBase).Assembly.GetName().Name))
                        continue;
                }
                catch (Exception e) when (e is BadImageFormatException || e is FileLoadException || e is FileNotFoundException)
                {
                    continue;
                }
                foreach (Type t in asm.GetTypes())
                    if (!t.IsAbstract && typeof(ModuleBase).IsAssignableFrom(t))
                        modules.Add((ModuleBase)Activator.CreateInstance(t, true));
            }
            return modules;
        }

        /// <summary>
        /// The module for a command id or command name. Two modules may share an id (005's 1009):
        /// by id the public one is taken, as a host that loads public modules would; the other is
        /// started by its name.
        /// </summary>
        public static ModuleBase Find(List<ModuleBase> modules, string command)
        {
            int id;
            if (int.TryParse(command, out id))
                return modules.Where(m => m.CommandId == id).OrderBy(m => m.GetType().IsPublic ? 0 : 1).FirstOrDefault();
            return modules.FirstOrDefault(m => string.Equals(m.CommandName, command, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Runs the command on the database with the inputs; false when there is no such command.</summary>
        public static bool Run(IDatabase db, string command, IEnumerable<string> inputs)
        {
            HostScript.Load(inputs);
            string user;
            NetcadApplication.UserName = HostScript.TryNext("user", out user) ? user : Environment.UserName;
            NetcadApplication.CurrentDatabase = db;
            List<ModuleBase> modules = FindModules();
            foreach (ModuleBase m in modules.OrderBy(m => m.CommandId))
                HostScript.Write("host", "command " + m.CommandId + " " + m.BaseName + " | " + m.CommandName + " (" + m.GetType().FullName + ")");
            ModuleBase module = Find(modules, command);
            if (module == null)
            {
                HostScript.Write("host", "no command " + command);
                return false;
            }
            HostScript.Write("host", "running " + module.CommandId + " " + module.CommandName);
            module.Execute();
            HostScript.Write("host", "done " + module.CommandName);
            return true;
        }
    }

    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: HostExample.exe <database.db> <command id or name> [key=value ...]");
                return 2;
            }
            string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql");
            using (IDatabase db = File.Exists(args[0]) ? Database.Open(args[0]) : Database.Create(args[0], schema))
                return Host.Run(db, args[1], args.Skip(2)) ? 0 : 1;
        }
    }
}
