// Part of the stand-in for the CAD host's filter classes (Netcad.Data.Filtering): reads an OGC filter
// (Filter Encoding XML: And/Or, PropertyIsEqualTo, PropertyIsLike, In, Intersects/Contains/Within/BBOX
// with a GML geometry) into criteria.
using System;
using System.Linq;
using System.Xml;
using Netcad.Topology.CoordinateSystems;
using Netcad.Topology.Geometries;
using Netcad.Topology.IO.GML2;

namespace Netcad.Data.Filtering
{
    public abstract partial class OgcCriteriaOperator
    {
        /// <summary>Reads an OGC filter; context is not used here.</summary>
        public static OgcCriteriaOperator Parse(object context, string filter)
        {
            var doc = new XmlDocument();
            doc.LoadXml(filter);
            XmlElement root = doc.DocumentElement;
            if (root.LocalName == "Filter")
            {
                var group = new OgcGroupOperator(OgcGroupOperatorType.And);
                foreach (var e in root.ChildNodes.OfType<XmlElement>()) group.Add(Read(e));
                return group.Operands.Count == 1 ? group.Operands[0] : group;
            }
            return Read(root);
        }

        private static OgcCriteriaOperator Read(XmlElement e)
        {
            var children = e.ChildNodes.OfType<XmlElement>().ToList();
            Func<string, string> text = name => children.Where(c => c.LocalName == name).Select(c => c.InnerText.Trim()).FirstOrDefault();
            switch (e.LocalName)
            {
                case "And":
                case "Or":
                    var group = new OgcGroupOperator(e.LocalName == "And" ? OgcGroupOperatorType.And : OgcGroupOperatorType.Or);
                    foreach (var c in children) group.Add(Read(c));
                    return group;
                case "PropertyIsEqualTo":
                    return new OgcBinaryOperator(text("PropertyName"), OgcBinaryOperatorType.Equal, text("Literal"));
                case "PropertyIsLike":
                    return new OgcBinaryOperator(text("PropertyName"), OgcBinaryOperatorType.Like, text("Literal"));
                case "In":
                    return new OgcInOperator(text("PropertyName"), children.Where(c => c.LocalName == "Literal").Select(c => (object)c.InnerText.Trim()));
                case "Intersects":
                case "Contains":
                case "Within":
                case "BBOX":
                    XmlElement g = children.First(c => c.LocalName != "PropertyName");
                    Geometry geometry = GMLReader.Read(g.OuterXml);
                    string srs = g.GetAttribute("srsName");
                    int code;
                    if (srs.Contains(":") && int.TryParse(srs.Substring(srs.LastIndexOf(':') + 1), out code))
                        geometry.CoordinateSystem = CoordinateSystemFactory.EPSG.CreateCoordinateSystem(code);
                    var type = e.LocalName == "Contains" ? OgcSpatialOperatorType.Contains
                        : e.LocalName == "Within" ? OgcSpatialOperatorType.Within
                        : e.LocalName == "BBOX" ? OgcSpatialOperatorType.BeginOverlap : OgcSpatialOperatorType.Intersects;
                    return new OgcSpatialOperator(type, geometry);
                default:
                    throw new NotSupportedException("OGC filter element " + e.LocalName + " is not read here.");
            }
        }
    }
}
