// Stands in for the CAD host's geometry primitives (Netcad.Interop.NMath): coordinates, poly vertex
// lists with their lengths, drawn objects and the view extent.
using System;
using System.Collections.Generic;

namespace Netcad.Interop.NMath
{
    public struct Coor
    {
        public Coor(double x, double y) : this(x, y, 0) { }
        public Coor(double x, double y, double z) { X = x; Y = y; Z = z; }

        public double X;
        public double Y;
        public double Z;

        public static readonly Coor Empty = new Coor();

        /// <summary>Plane distance.</summary>
        public double Distance(Coor c)
        {
            double dx = c.X - X, dy = c.Y - Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }
    }

    /// <summary>A vertex of a poly.</summary>
    public struct P
    {
        public P(Coor c) { C = c; }
        public Coor C;
    }

    public enum PolyLengthMode
    {
        Length2D,
        PLM_2D = Length2D
    }

    /// <summary>A poly: its vertices in order.</summary>
    public class PPLineType
    {
        internal readonly List<P> Points = new List<P>();

        public int Num { get { return Points.Count; } }

        public P this[int i]
        {
            get { return Points[i]; }
            set { Points[i] = value; }
        }

        public void Add(P p) { Points.Add(p); }

        public void Clear() { Points.Clear(); }

        /// <summary>Sums the segment lengths, in the plane into length2D and in space into length3D;
        /// returns the plane length, the only mode there is.</summary>
        public double PolyLength(PolyLengthMode mode, ref double length2D, ref double length3D)
        {
            length2D = 0; length3D = 0;
            for (int i = 1; i < Points.Count; i++)
            {
                Coor a = Points[i - 1].C, b = Points[i].C;
                double d = a.Distance(b), dz = b.Z - a.Z;
                length2D += d;
                length3D += Math.Sqrt(d * d + dz * dz);
            }
            return length2D;
        }
    }

    /// <summary>An object drawn in the host: a line or pline, closed or not.</summary>
    public class NetcadObject
    {
        public bool Closed { get; set; }
    }

    /// <summary>A drawn object that carries its own vertices.</summary>
    public class NetcadObjectEx : NetcadObject
    {
        public NetcadObjectEx() { P = new PPLineType(); }
        public PPLineType P { get; set; }
        public bool IsEmpty { get { return P == null || P.Num == 0; } }
    }

    /// <summary>A rectangle in world coordinates (the view extent).</summary>
    public struct WorldType
    {
        public double X1;
        public double Y1;
        public double X2;
        public double Y2;

        public static readonly WorldType Empty = new WorldType();
    }
}
