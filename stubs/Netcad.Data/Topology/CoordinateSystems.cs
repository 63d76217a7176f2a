// Stands in for the CAD host's coordinate systems (Netcad.Topology.CoordinateSystems and
// Netcad.Interop.Topology.CoordinateSystems): thin classes over ProjNET; the EPSG factory knows the
// few systems of a Turkish municipality (WGS 84, TUREF/TM 3-degree zones, WGS 84 UTM zones 35-38).
using System;
using System.Collections.Generic;
using System.Linq;
using Netcad.Topology.Geometries;
using Pn = ProjNet.CoordinateSystems;
using Nts = NetTopologySuite.Geometries;

namespace Netcad.Interop.Topology.CoordinateSystems
{
    public interface ICoordinateSystem
    {
        bool EqualParams(Netcad.Topology.CoordinateSystems.ICoordinateSystem other);
    }
}

namespace Netcad.Topology.CoordinateSystems
{
    public interface ICoordinateSystem : Netcad.Interop.Topology.CoordinateSystems.ICoordinateSystem
    {
        string Wkt { get; }
    }

    public class CoordinateSystem : ICoordinateSystem
    {
        internal readonly Pn.CoordinateSystem Projnet;

        internal CoordinateSystem(Pn.CoordinateSystem cs)
        {
            Projnet = cs;
        }

        public string Wkt { get { return Projnet.WKT; } }

        public bool EqualParams(ICoordinateSystem other)
        {
            var o = other as CoordinateSystem;
            return o != null && Projnet.EqualParams(o.Projnet);
        }
    }

    public static class CoordinateSystemFactory
    {
        private static readonly Pn.CoordinateSystemFactory factory = new Pn.CoordinateSystemFactory();

        /// <summary>The system the WKT describes; null when the text is empty.</summary>
        public static ICoordinateSystem CreateFromWkt(string wkt)
        {
            if (string.IsNullOrWhiteSpace(wkt)) return null;
            return new CoordinateSystem(factory.CreateFromWkt(wkt));
        }

        public static EpsgFactory EPSG { get; } = new EpsgFactory();

        internal static Pn.CoordinateSystemFactory Projnet { get { return factory; } }
    }

    public class EpsgFactory
    {
        private readonly Dictionary<int, CoordinateSystem> known = new Dictionary<int, CoordinateSystem>();

        public ICoordinateSystem CreateCoordinateSystem(int code)
        {
            CoordinateSystem cs;
            lock (known)
            {
                if (!known.TryGetValue(code, out cs))
                {
                    cs = new CoordinateSystem(Create(code));
                    known[code] = cs;
                }
            }
            return cs;
        }

        private static Pn.CoordinateSystem Create(int code)
        {
            if (code == 4326) return Pn.GeographicCoordinateSystem.WGS84;
            if (code >= 32635 && code <= 32638) return Pn.ProjectedCoordinateSystem.WGS84_UTM(code - 32600, true);
            if (code >= 5253 && code <= 5259)
            {
                // TUREF / TM27 ... TM45: transverse Mercator on GRS 1980, central meridian 27..45, scale 1.
                int meridian = 27 + (code - 5253) * 3;
                var f = CoordinateSystemFactory.Projnet;
                var grs80 = f.CreateFlattenedSphere("GRS 1980", 6378137, 298.257222101, Pn.LinearUnit.Metre);
                var datum = f.CreateHorizontalDatum("Turkish National Reference Frame", Pn.DatumType.HD_Geocentric, grs80, new Pn.Wgs84ConversionInfo());
                var geo = f.CreateGeographicCoordinateSystem("TUREF", Pn.AngularUnit.Degrees, datum, Pn.PrimeMeridian.Greenwich,
                    new Pn.AxisInfo("Lat", Pn.AxisOrientationEnum.North), new Pn.AxisInfo("Lon", Pn.AxisOrientationEnum.East));
                var prms = new List<Pn.ProjectionParameter>
                {
                    new Pn.ProjectionParameter("latitude_of_origin", 0),
                    new Pn.ProjectionParameter("central_meridian", meridian),
                    new Pn.ProjectionParameter("scale_factor", 1),
                    new Pn.ProjectionParameter("false_easting", 500000),
                    new Pn.ProjectionParameter("false_northing", 0)
                };
                var projection = f.CreateProjection("Transverse Mercator", "Transverse_Mercator", prms);
                return f.CreateProjectedCoordinateSystem("TUREF / TM" + meridian, geo, projection, Pn.LinearUnit.Metre,
                    new Pn.AxisInfo("East", Pn.AxisOrientationEnum.East), new Pn.AxisInfo("North", Pn.AxisOrientationEnum.North));
            }
            throw new NotSupportedException("EPSG:" + code + " is not known here.");
        }
    }

    /// <summary>Reprojects geometries from one coordinate system to another.</summary>
    public class ProjectionConverter
    {
        private readonly ICoordinateSystem to;
        private readonly ProjNet.CoordinateSystems.Transformations.MathTransform transform;

        public ProjectionConverter(ICoordinateSystem from, ICoordinateSystem to)
        {
            this.to = to;
            transform = new ProjNet.CoordinateSystems.Transformations.CoordinateTransformationFactory()
                .CreateFromCoordinateSystems(((CoordinateSystem)from).Projnet, ((CoordinateSystem)to).Projnet).MathTransform;
        }

        /// <summary>A reprojected copy of the geometry in result; false when there is none to give.</summary>
        public bool Transform(Geometry geometry, out Geometry result)
        {
            result = null;
            if (geometry == null) return false;
            var copy = geometry.Nts.Copy();
            foreach (var c in copy.Coordinates)
            {
                var p = transform.Transform(c.X, c.Y);
                c.X = p.x;
                c.Y = p.y;
            }
            copy.GeometryChanged();
            result = Geometry.Wrap(copy, to);
            return true;
        }
    }
}
