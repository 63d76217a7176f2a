// Stand-in for the CAD host (Netcad) application object and its NC_* drawing/picking calls: picks
// come from the host inputs (HostScript), drawn objects are written to the console, and the
// polyline calls do their geometry in memory.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Netcad.Interop.NMath;

namespace Netcad.Interop
{
    public class NetcadApplication
    {
        static readonly NetcadApplication current = new NetcadApplication();
        static readonly NetcadCOM currentCOM = new NetcadCOM();
        static IWin32Window mainWindow = new HostWindow();

        readonly NetcadAPI api = new NetcadAPI();
        readonly GeoLibrary geoLib = new GeoLibrary();
        readonly Extensions.BDialog.NetcadUtils utils = new Extensions.BDialog.NetcadUtils();

        public static NetcadApplication Current { get { return current; } }
        public static NetcadCOM CurrentCOM { get { return currentCOM; } }
        public static IWin32Window MainWindow { get { return mainWindow; } }

        /// <summary>The database open in the host (set by the host example).</summary>
        public static Netcad.Data.IDatabase CurrentDatabase { get; set; }

        /// <summary>The user signed in to the host; by default the input user=NAME.</summary>
        public static string UserName { get; set; }

        public NetcadAPI Netcad { get { return api; } }
        public GeoLibrary GeoLib { get { return geoLib; } }

        public T GetInterfaceByName<T>() where T : class
        {
            return utils as T;
        }

        public void DisposePoly(PPLineType poly)
        {
        }

        class HostWindow : IWin32Window
        {
            public IntPtr Handle { get { return IntPtr.Zero; } }
        }
    }

    /// <summary>The NC_* calls of the host.</summary>
    public class NetcadAPI
    {
        /// <summary>The view extent: input extent=XMIN,YMIN,XMAX,YMAX, else the whole world.</summary>
        public void NC_GetExtends(ref WorldType unitExtent, ref WorldType extent)
        {
            string v;
            double[] e = { -1e9, -1e9, 1e9, 1e9 };
            if (HostScript.TryNext("extent", out v))
                e = Array.ConvertAll(v.Split(','), s => double.Parse(s, CultureInfo.InvariantCulture));
            extent = new WorldType { X1 = e[0], Y1 = e[1], X2 = e[2], Y2 = e[3] };
            unitExtent = extent;
        }

        /// <summary>A point pick: the next point input; false (cancelled) when none is left.</summary>
        public bool NC_SelectPointEx(string prompt, ref Coor point, int cursor, object filter)
        {
            double x, y;
            if (!HostScript.TryNextPoint(out x, out y))
            {
                HostScript.Write("pick", prompt + " -> cancelled");
                return false;
            }
            point = new Coor(x, y);
            HostScript.Write("pick", prompt + " -> " + x.ToString(CultureInfo.InvariantCulture) + "," + y.ToString(CultureInfo.InvariantCulture));
            return true;
        }

        public NetcadObject MakeLine(ref Coor c1, ref Coor c2, int layer, int color, int style)
        {
            PPLineType p = new PPLineType();
            p.Add(new P(c1));
            p.Add(new P(c2));
            return new NetcadObjectEx { P = p };
        }

        public NetcadObject MakePline(string name, int layer, double elevation, int color, int style, double width, PPLineType poly)
        {
            return new NetcadObjectEx { P = poly };
        }

        public NetcadObject NC_MakePline(string name, int layer, double elevation, int color, int style, double width, PPLineType poly)
        {
            return MakePline(name, layer, elevation, color, style, width, poly);
        }

        public void DrawObject(NetcadObject obj, NetcadColor color)
        {
            Color c = ColorTranslator.FromWin32(color.ToInt32());
            NetcadObjectEx ex = obj as NetcadObjectEx;
            HostScript.Write("draw", (ex == null ? obj.ToString() : ToText(ex.P)) + " color=#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2"));
        }

        internal static string ToText(PPLineType p)
        {
            var parts = new string[p.Num];
            for (int i = 0; i < p.Num; i++)
                parts[i] = p[i].C.X.ToString(CultureInfo.InvariantCulture) + " " + p[i].C.Y.ToString(CultureInfo.InvariantCulture);
            return "LINESTRING (" + string.Join(", ", parts) + ")";
        }
    }

    public class NetcadCOM
    {
        public PPLineType NC_NewPoly(int handle)
        {
            return new PPLineType();
        }

        public void NC_DisposePoly(ref PPLineType poly, int handle)
        {
            poly = null;
        }
    }

    public class GeoLibrary
    {
        readonly ObjectMethodsLibrary objectMethods = new ObjectMethodsLibrary();
        public ObjectMethodsLibrary ObjectMethods { get { return objectMethods; } }
    }

    public class ObjectMethodsLibrary
    {
        /// <summary>
        /// Splits the polyline at the foot of the point on it: part0 runs from the start to that
        /// foot, part1 from the foot to the end. False when the foot falls on either end.
        /// </summary>
        public bool DividePline(ref Coor point, PPLineType poly, PPLineType part0, PPLineType part1)
        {
            if (poly == null || poly.Num < 2)
                return false;
            int bestSeg = -1;
            double bestDist = double.MaxValue, bestT = 0;
            for (int i = 0; i < poly.Num - 1; i++)
            {
                Coor a = poly[i].C, b = poly[i + 1].C;
                double dx = b.X - a.X, dy = b.Y - a.Y, len2 = dx * dx + dy * dy;
                double t = len2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((point.X - a.X) * dx + (point.Y - a.Y) * dy) / len2));
                double fx = a.X + t * dx - point.X, fy = a.Y + t * dy - point.Y;
                double d = fx * fx + fy * fy;
                if (d < bestDist)
                {
                    bestDist = d;
                    bestSeg = i;
                    bestT = t;
                }
            }
            if ((bestSeg == 0 && bestT <= 0) || (bestSeg == poly.Num - 2 && bestT >= 1))
                return false;
            Coor s = poly[bestSeg].C, e = poly[bestSeg + 1].C;
            Coor foot = new Coor(s.X + bestT * (e.X - s.X), s.Y + bestT * (e.Y - s.Y));
            for (int i = 0; i <= bestSeg; i++)
                part0.Add(poly[i]);
            if (bestT > 0)
                part0.Add(new P(foot));
            if (bestT < 1)
                part1.Add(new P(foot));
            for (int i = bestSeg + 1; i < poly.Num; i++)
                part1.Add(poly[i]);
            return true;
        }
    }

    /// <summary>A host colour: a palette index or, cast from an int, a Win32 RGB value.</summary>
    public struct NetcadColor
    {
        static readonly Color[] palette = { Color.Black, Color.Red, Color.Yellow, Color.Lime, Color.Cyan, Color.Blue, Color.Magenta, Color.White };
        readonly int value;

        public NetcadColor(int value) { this.value = value; }

        public static NetcadColor Red { get { return new NetcadColor(1); } }

        public int ToInt32() { return value; }

        public static Color FromPalette(int index)
        {
            return palette[index % palette.Length];
        }

        public static explicit operator NetcadColor(int value) { return new NetcadColor(value); }
    }
}
