// Stand-in for the CAD host (Netcad) user: the answers a user would give at the host's prompts
// (picks, drawn polygons, dialog answers, confirmations, form clicks) come from the inputs given
// to the host example, and what the host would show (drawn objects, messages, progress) is
// written to the console.
using System;
using System.Collections.Generic;

namespace Netcad.Interop
{
    /// <summary>
    /// Inputs are "key=value" items, taken in order per key: point=X,Y; polygon=X Y,X Y,...;
    /// dialog=ok|cancel; check=0|1; radio=N; confirm=ok|cancel; click=NAME|close; select=N|cancel;
    /// extent=XMIN,YMIN,XMAX,YMAX; user=NAME.
    /// </summary>
    public static class HostScript
    {
        static readonly Dictionary<string, Queue<string>> inputs = new Dictionary<string, Queue<string>>(StringComparer.OrdinalIgnoreCase);

        public static void Load(IEnumerable<string> items)
        {
            inputs.Clear();
            foreach (string item in items)
            {
                int eq = item.IndexOf('=');
                if (eq <= 0)
                    throw new ArgumentException("Input must be key=value: " + item);
                string key = item.Substring(0, eq).Trim();
                if (!inputs.ContainsKey(key))
                    inputs[key] = new Queue<string>();
                inputs[key].Enqueue(item.Substring(eq + 1).Trim());
            }
        }

        /// <summary>Takes the next input of this kind; false when none is left.</summary>
        public static bool TryNext(string key, out string value)
        {
            value = null;
            Queue<string> q;
            if (!inputs.TryGetValue(key, out q) || q.Count == 0)
                return false;
            value = q.Dequeue();
            return true;
        }

        /// <summary>The next OK/Cancel answer; with none given the default button (OK) is taken.</summary>
        public static bool NextAnswer(string key)
        {
            string v;
            if (!TryNext(key, out v))
                return true;
            v = v.ToLowerInvariant();
            return v == "ok" || v == "yes" || v == "1" || v == "true";
        }

        public static bool TryNextPoint(out double x, out double y)
        {
            x = y = 0;
            string v;
            if (!TryNext("point", out v))
                return false;
            string[] p = v.Split(',');
            x = double.Parse(p[0], System.Globalization.CultureInfo.InvariantCulture);
            y = double.Parse(p[1], System.Globalization.CultureInfo.InvariantCulture);
            return true;
        }

        public static void Message(Extensions.StringLi.NC_MessageType type, string text)
        {
            string kind = type == Extensions.StringLi.NC_MessageType.Error || type == Extensions.StringLi.NC_MessageType.Error_Yellow ? "error"
                : type == Extensions.StringLi.NC_MessageType.Warning ? "warning" : "information";
            Write("message " + kind, text);
        }

        public static void Write(string kind, string text)
        {
            Console.WriteLine("[" + kind + "] " + text);
        }
    }
}
