// Stand-in for the company's CAD helper (SELNOZO.Forms.NetcadHelper): picks and drawn polygons
// through the host (answered from the host inputs), messages to the host, and conversions between
// host polylines, geometries and NETUtils points.
using System;
using System.Globalization;
using System.Linq;
using Netcad.Data;
using Netcad.Interop;
using Netcad.Interop.Extensions.StringLi;
using Netcad.Interop.NMath;
using Netcad.Topology.Geometries;
using NETUtils.Geometry;

namespace SELNOZO.Forms
{
    public enum NetcadCursorTypes { Default, EP_GET_POINT, Square }

    public static class NetcadHelper
    {
        /// <summary>Map units covered by one screen pixel in the host stand-in's view.</summary>
        const double PixelSize = 1.0;

        /// <summary>A picked point, or null when the pick is cancelled.</summary>
        public static Geometry MakePoint(string prompt, NetcadCursorTypes cursor)
        {
            Coor c = Coor.Empty;
            if (!NetcadApplication.Current.Netcad.NC_SelectPointEx(prompt, ref c, (int)cursor, null))
                return null;
            return new Point(c.X, c.Y);
        }

        /// <summary>A drawn polygon (input polygon=X Y,X Y,...), or null when none is drawn.</summary>
        public static Polygon MakePolygon(string prompt, bool closed)
        {
            string v;
            if (!HostScript.TryNext("polygon", out v))
            {
                HostScript.Write("pick", prompt + " -> cancelled");
                return null;
            }
            string[] pts = v.Split(',').Select(s => s.Trim()).ToArray();
            if (pts[0] != pts[pts.Length - 1])
                pts = pts.Concat(new[] { pts[0] }).ToArray();
            HostScript.Write("pick", prompt + " -> " + v);
            return Geometry.Parse("POLYGON ((" + string.Join(", ", pts) + "))") as Polygon;
        }

        public static double GetBuffer(int pixels)
        {
            return pixels * PixelSize;
        }

        public static double CorrectBufferForScreen(double buffer)
        {
            return buffer;
        }

        public static void ShowNetcadMessage(NC_MessageType type, string text)
        {
            HostScript.Message(type, text);
        }

        public static void Regen()
        {
            HostScript.Write("regen", "view redrawn");
        }

        public static NetcadObjectEx GeomToNO(Geometry geometry)
        {
            NetcadObjectEx obj = new NetcadObjectEx();
            if (geometry == null)
                return obj;
            foreach (var c in geometry.GetCoordinates())
                obj.P.Add(new P(new Coor(c.X, c.Y)));
            obj.Closed = geometry is Polygon;
            return obj;
        }

        public static void DisposeObjectEx(NetcadObjectEx obj)
        {
        }

        public static Polygon NCWorld2Polygon(WorldType w)
        {
            string f(double d) => d.ToString(CultureInfo.InvariantCulture);
            return Geometry.Parse(string.Format("POLYGON (({0} {1}, {2} {1}, {2} {3}, {0} {3}, {0} {1}))", f(w.X1), f(w.Y1), f(w.X2), f(w.Y2))) as Polygon;
        }

        public static NETPolyLine ConvertLineStr2NetPolyline(Geometry geometry)
        {
            if (geometry == null || geometry is Point)
                return null;
            NETPolyLine line = new NETPolyLine();
            foreach (var c in geometry.GetCoordinates())
                line.Points.Add(new NETPoint(c.X, c.Y));
            return line;
        }

        public static Coor GislibCoor2NCCoor(NetTopologySuite.Geometries.Coordinate c)
        {
            return new Coor(c.X, c.Y);
        }

        public static Coor NetPoint2NCCoor(NETPoint p)
        {
            return new Coor(p.X, p.Y);
        }

        /// <summary>The host keeps each table's extent for drawing; the stand-in reports the widening.</summary>
        public static void UpdateTableLimit(Geometry geometry, ISpatialTable table)
        {
            HostScript.Write("table", (table == null ? "?" : table.TableName) + " extent includes " + geometry.Envelope.ToText());
        }

        /// <summary>
        /// The distance along the poly from its start to the foot of the point (before the start it
        /// is negative, past the end longer than the poly), and in offset the distance of the point
        /// from the poly: positive on the right, negative on the left.
        /// </summary>
        public static double DistToBegin_OffsetOnPoly(PPLineType poly, Coor c, ref double offset)
        {
            double along = 0, bestAlong = 0, bestDist = double.MaxValue;
            for (int i = 0; i + 1 < poly.Num; i++)
            {
                Coor a = poly[i].C, b = poly[i + 1].C;
                double dx = b.X - a.X, dy = b.Y - a.Y, len = Math.Sqrt(dx * dx + dy * dy);
                if (len == 0)
                    continue;
                double t = ((c.X - a.X) * dx + (c.Y - a.Y) * dy) / len;
                double tc = t;
                if (i > 0 && tc < 0) tc = 0;
                if (i + 2 < poly.Num && tc > len) tc = len;
                double fx = a.X + dx / len * tc, fy = a.Y + dy / len * tc;
                double d = Math.Sqrt((c.X - fx) * (c.X - fx) + (c.Y - fy) * (c.Y - fy));
                if (d < bestDist)
                {
                    bestDist = d;
                    bestAlong = along + tc;
                    double cross = dx * (c.Y - a.Y) - dy * (c.X - a.X);
                    offset = cross > 0 ? -d : d;
                }
                along += len;
            }
            return bestAlong;
        }

        /// <summary>The polygon in WGS84 (EPSG:4326); one without a coordinate system is taken as WGS84 already.</summary>
        public static Polygon ConvertToWGS84(Polygon polygon)
        {
            if (polygon == null || polygon.CoordinateSystem == null)
                return polygon;
            var wgs84 = Netcad.Topology.CoordinateSystems.CoordinateSystemFactory.EPSG.CreateCoordinateSystem(4326);
            Geometry result;
            if (!new Netcad.Topology.CoordinateSystems.ProjectionConverter(polygon.CoordinateSystem, wgs84).Transform(polygon, out result))
                throw new InvalidOperationException("The polygon could not be converted to WGS84.");
            return result as Polygon;
        }
    }
}
