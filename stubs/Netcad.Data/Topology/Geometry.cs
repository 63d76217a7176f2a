// Stands in for the CAD host's geometry classes (Netcad.Topology.Geometries): thin classes over
// NetTopologySuite geometries, with WKT/GML in and out, buffers and spatial predicates.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Netcad.Interop.NMath;
using Netcad.Topology.CoordinateSystems;
using Nts = NetTopologySuite.Geometries;

namespace Netcad.Topology.Geometries
{
    public class Geometry
    {
        internal static readonly Nts.GeometryFactory Factory = new Nts.GeometryFactory();
        private Nts.Geometry nts;
        private bool coordinatesOut;

        internal Geometry(Nts.Geometry nts)
        {
            this.nts = nts;
        }

        /// <summary>The NetTopologySuite geometry; brought up to date after coordinates were changed in place.</summary>
        internal Nts.Geometry Nts
        {
            get
            {
                if (coordinatesOut) { nts.GeometryChanged(); coordinatesOut = false; }
                return nts;
            }
        }

        internal static Geometry Wrap(Nts.Geometry g, ICoordinateSystem cs = null)
        {
            if (g == null) return null;
            Geometry r;
            if (g is Nts.Point) r = new Point((Nts.Point)g);
            else if (g is Nts.Polygon) r = new Polygon((Nts.Polygon)g);
            else if (g is Nts.LineString) r = new LineString((Nts.LineString)g);
            else r = new Geometry(g);
            r.CoordinateSystem = cs;
            return r;
        }

        public ICoordinateSystem CoordinateSystem { get; set; }

        /// <summary>Reads WKT.</summary>
        public static Geometry Parse(string wkt)
        {
            return Wrap(new NetTopologySuite.IO.WKTReader(Factory.GeometryServices).Read(wkt));
        }

        /// <summary>A line, or a polygon when the host object is closed, through the poly's vertices.</summary>
        public static Geometry FromNetcadObject(NetcadObject obj, PPLineType poly)
        {
            var coords = poly.Points.Select(p => new Nts.Coordinate(p.C.X, p.C.Y)).ToList();
            bool closed = (obj != null && obj.Closed) && coords.Count >= 3;
            if (closed && !coords[0].Equals2D(coords[coords.Count - 1])) coords.Add(coords[0].Copy());
            if (closed) return Wrap(Factory.CreatePolygon(coords.ToArray()));
            if (coords.Count == 1) return Wrap(Factory.CreatePoint(coords[0]));
            return Wrap(Factory.CreateLineString(coords.ToArray()));
        }

        public static Geometry FromNetcadObject(NetcadObjectEx obj)
        {
            return FromNetcadObject(obj, obj.P);
        }

        public string ToText() { return Nts.AsText(); }

        public override string ToString() { return ToText(); }

        /// <summary>GML 2 text.</summary>
        public string AsGML()
        {
            var sb = new StringBuilder();
            using (var w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
                new NetTopologySuite.IO.GML2.GMLWriter().Write(Nts, w);
            return sb.ToString();
        }

        public Geometry Buffer(double distance) { return Wrap(Nts.Buffer(distance), CoordinateSystem); }

        public Geometry Clone() { return Wrap(Nts.Copy(), CoordinateSystem); }

        public Geometry Envelope { get { return Wrap(Nts.Envelope, CoordinateSystem); } }

        internal Nts.Envelope EnvelopeInternal { get { return Nts.EnvelopeInternal; } }

        public int NumGeometries { get { return Nts.NumGeometries; } }

        public Geometry GetGeometryN(int n) { return Wrap(Nts.GetGeometryN(n), CoordinateSystem); }

        public bool IsCollection { get { return Nts is Nts.GeometryCollection; } }

        public bool IsEmpty { get { return Nts.IsEmpty; } }

        public Nts.Coordinate Coordinate { get { return Nts.Coordinate; } }

        /// <summary>The geometry's own coordinates: changing their X/Y moves the geometry.</summary>
        public Nts.Coordinate[] GetCoordinates()
        {
            var c = Nts.Coordinates;
            coordinatesOut = true;
            return c;
        }

        public bool Intersects(Geometry g) { return Nts.Intersects(g.Nts); }
        public bool Contains(Geometry g) { return Nts.Contains(g.Nts); }
        public bool Within(Geometry g) { return Nts.Within(g.Nts); }
    }

    public class Point : Geometry
    {
        internal Point(Nts.Point p) : base(p) { }
        public Point(double x, double y) : base(Factory.CreatePoint(new Nts.Coordinate(x, y))) { }
        public double X { get { return ((Nts.Point)Nts).X; } }
        public double Y { get { return ((Nts.Point)Nts).Y; } }
    }

    public class LineString : Geometry
    {
        internal LineString(Nts.LineString l) : base(l) { }
    }

    public class Polygon : Geometry
    {
        internal Polygon(Nts.Polygon p) : base(p) { }
    }
}

namespace Netcad.Topology.IO.GML2
{
    using Netcad.Topology.Geometries;

    public static class GMLReader
    {
        /// <summary>Reads GML (2, or GML 3 pos/posList) text.</summary>
        public static Geometry Read(string gml)
        {
            return Geometry.Wrap(new NetTopologySuite.IO.GML2.GMLReader(Geometry.Factory).Read(gml));
        }
    }
}
