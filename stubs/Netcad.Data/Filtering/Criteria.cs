// Stands in for the CAD host's filter classes (Netcad.Data.Filtering): the criteria of a table
// cursor. Binary, IN, raw and grouped criteria become a parameterised SQL WHERE clause; spatial ones
// are tested on each row's geometry with NetTopologySuite.
using System;
using System.Collections.Generic;
using System.Linq;
using Netcad.Topology.Geometries;

namespace Netcad.Data.Filtering
{
    public enum OgcBinaryOperatorType
    {
        Eq, Equal, EqualTo, Equals, PropertyIsEqualTo, Like
    }

    public enum OgcComparisonOperator
    {
        Eq, EqualTo
    }

    public enum OgcGroupOperatorType
    {
        And, Or
    }

    public enum OgcSpatialOperatorType
    {
        Intersects, Contains, Within, BeginOverlap
    }

    public abstract partial class OgcCriteriaOperator
    {
        internal abstract string ToSql(List<object> prms);
        internal virtual bool HasSpatial() { return false; }
        internal virtual bool Matches(Geometry g) { return true; }
        internal virtual IEnumerable<OgcCriteriaOperator> Children { get { return Enumerable.Empty<OgcCriteriaOperator>(); } }

        /// <summary>This operator and every operator under it that is a T.</summary>
        public IEnumerable<T> Find<T>() where T : OgcCriteriaOperator
        {
            if (this is T) yield return (T)this;
            foreach (var c in Children)
                foreach (var f in c.Find<T>()) yield return f;
        }

        internal static string Column(string name)
        {
            return "\"" + name.Trim('[', ']', '"') + "\"";
        }
    }

    public class OgcPropertyName
    {
        public OgcPropertyName(string name) { PropertyName = name; }
        public string PropertyName { get; private set; }
    }

    public class OgcOperandValue
    {
        public OgcOperandValue(object value) { Value = value; }
        public object Value { get; private set; }
    }

    public class OgcBinaryOperator : OgcCriteriaOperator
    {
        public OgcBinaryOperator(string column, OgcBinaryOperatorType type, object value)
        {
            LeftOperand = new OgcPropertyName(column);
            OperatorType = type;
            RightOperand = new OgcOperandValue(value);
        }

        public OgcPropertyName LeftOperand { get; private set; }
        public OgcBinaryOperatorType OperatorType { get; private set; }
        public OgcOperandValue RightOperand { get; private set; }

        internal override string ToSql(List<object> prms)
        {
            string col = Column(LeftOperand.PropertyName);
            object v = RightOperand.Value;
            if (v == null || v == DBNull.Value) return col + " IS NULL";
            prms.Add(v);
            return col + (OperatorType == OgcBinaryOperatorType.Like ? " LIKE {" : "={") + (prms.Count - 1) + "}";
        }
    }

    public class OgcInOperator : OgcCriteriaOperator
    {
        public OgcInOperator(string column, IEnumerable<object> values)
        {
            Property = new OgcPropertyName(column);
            Literals = values.Select(v => new OgcOperandValue(v)).ToList();
        }

        public OgcPropertyName Property { get; private set; }
        public List<OgcOperandValue> Literals { get; private set; }

        internal override string ToSql(List<object> prms)
        {
            if (Literals.Count == 0) return "0=1";
            var marks = new List<string>();
            foreach (var l in Literals)
            {
                prms.Add(l.Value);
                marks.Add("{" + (prms.Count - 1) + "}");
            }
            return Column(Property.PropertyName) + " IN (" + string.Join(",", marks) + ")";
        }
    }

    /// <summary>A WHERE clause given as text, used as it is.</summary>
    public class OgcStringCriteria : OgcCriteriaOperator
    {
        public OgcStringCriteria(string text) { Text = text; }
        public string Text { get; private set; }
        internal override string ToSql(List<object> prms) { return "(" + Text + ")"; }
    }

    /// <summary>A spatial test of the row's geometry against a given geometry: Intersects, Contains (the
    /// given geometry contains the row's), Within (the row's lies within it) and BeginOverlap (their
    /// envelopes overlap).</summary>
    public class OgcSpatialOperator : OgcCriteriaOperator
    {
        public OgcSpatialOperator(OgcSpatialOperatorType type, Geometry geometry)
        {
            OperatorType = type;
            RightOperand = new OgcOperandValue(geometry);
        }

        public OgcSpatialOperatorType OperatorType { get; private set; }
        public OgcOperandValue RightOperand { get; private set; }

        internal override string ToSql(List<object> prms) { return null; }
        internal override bool HasSpatial() { return true; }

        internal override bool Matches(Geometry g)
        {
            var with = RightOperand.Value as Geometry;
            if (g == null || with == null) return false;
            switch (OperatorType)
            {
                case OgcSpatialOperatorType.Contains: return with.Contains(g);
                case OgcSpatialOperatorType.Within: return g.Within(with);
                case OgcSpatialOperatorType.BeginOverlap: return with.EnvelopeInternal.Intersects(g.EnvelopeInternal);
                default: return with.Intersects(g);
            }
        }
    }

    /// <summary>Criteria joined by AND (or OR); a table's Criteria is one of these.</summary>
    public class OgcGroupOperator : OgcCriteriaOperator
    {
        public OgcGroupOperator(OgcGroupOperatorType type)
        {
            GroupType = type;
            Operands = new List<OgcCriteriaOperator>();
        }

        public OgcGroupOperatorType GroupType { get; private set; }
        public List<OgcCriteriaOperator> Operands { get; private set; }

        /// <summary>Counts the changes, so that a cursor reads again after its criteria changed.</summary>
        internal int Version { get; private set; }

        internal override IEnumerable<OgcCriteriaOperator> Children { get { return Operands; } }

        public void Clear()
        {
            Operands.Clear();
            Version++;
        }

        public void Add(OgcCriteriaOperator op)
        {
            Operands.Add(op);
            Version++;
        }

        public void AddBinaryOperator(string column, OgcBinaryOperatorType type, object value)
        {
            Add(new OgcBinaryOperator(column, type, value));
        }

        public void AddInOperator(string column, object[] values)
        {
            Add(new OgcInOperator(column, values));
        }

        public void AddSpatialOperator(OgcSpatialOperatorType type, Geometry geometry)
        {
            Add(new OgcSpatialOperator(type, geometry));
        }

        public void AddStringCriteria(string text)
        {
            Add(new OgcStringCriteria(text));
        }

        internal override bool HasSpatial() { return Operands.Any(o => o.HasSpatial()); }

        internal override string ToSql(List<object> prms)
        {
            if (GroupType == OgcGroupOperatorType.Or && HasSpatial())
                throw new NotSupportedException("Spatial criteria inside an OR group.");
            var parts = Operands.Select(o => o.ToSql(prms)).Where(s => !string.IsNullOrEmpty(s)).ToList();
            if (parts.Count == 0) return null;
            return "(" + string.Join(GroupType == OgcGroupOperatorType.And ? " AND " : " OR ", parts) + ")";
        }

        internal override bool Matches(Geometry g)
        {
            return Operands.All(o => o.Matches(g));
        }
    }
}
