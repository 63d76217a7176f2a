// Stand-in for the company's NETUtils geometry helpers: 2D points and polylines.
using System;
using System.Collections.Generic;

namespace NETUtils.Geometry
{
    public class NETPoint
    {
        public NETPoint(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    public class NETPolyLine
    {
        readonly List<NETPoint> points = new List<NETPoint>();

        public List<NETPoint> Points { get { return points; } }

        /// <summary>The foot of the point on the nearest segment (clamped to the segment ends).</summary>
        public NETPoint FindNearestPointOnNearestSegment2D(NETPoint p)
        {
            NETPoint best = null;
            double bestDist = double.MaxValue;
            for (int i = 0; i + 1 < points.Count; i++)
            {
                NETPoint a = points[i], b = points[i + 1];
                double dx = b.X - a.X, dy = b.Y - a.Y, len2 = dx * dx + dy * dy;
                double t = len2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len2));
                NETPoint foot = new NETPoint(a.X + t * dx, a.Y + t * dy);
                double d = (foot.X - p.X) * (foot.X - p.X) + (foot.Y - p.Y) * (foot.Y - p.Y);
                if (d < bestDist)
                {
                    bestDist = d;
                    best = foot;
                }
            }
            return best;
        }
    }
}
