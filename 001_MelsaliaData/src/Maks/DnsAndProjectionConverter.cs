using melsalia.nvi;
using Netcad.Topology.CoordinateSystems;
using Netcad.Topology.Geometries;
using Netcad.Topology.IO.GML2;

namespace Maks.Data
{
    /// <summary>
    /// Brings the GML geometry of a MAKS record into the coordinate system of the table it is
    /// saved to. MAKS gives WGS 84 coordinates; a record without GML has no geometry (null).
    /// </summary>
    public static class DnsAndProjectionConverter
    {
        public static Geometry Convert2MelsaliaProjection(ICoordinateSystem targetCs, cFeature feature)
        {
            if (feature == null || string.IsNullOrEmpty(feature.NetcadGml))
                return null;

            Geometry geom = GMLReader.Read(feature.NetcadGml);
            if (geom != null && targetCs != null)
            {
                ICoordinateSystem maksCs = CoordinateSystemFactory.EPSG.CreateCoordinateSystem(4326);
                Geometry geomDest;
                if (!targetCs.EqualParams(maksCs) && new ProjectionConverter(maksCs, targetCs).Transform(geom, out geomDest))
                    geom = geomDest;
            }

            // A collection of one is handed back as that one geometry.
            if (geom != null && geom.IsCollection && geom.NumGeometries == 1)
                return geom.GetGeometryN(0);
            return geom;
        }
    }
}
