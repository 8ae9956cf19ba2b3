/*
 * Part of the host stand-in: the plane geometry that the host's 2D model does for the add-in
 * (point in face, area and centre, distance and closest point of straight segments, collision
 * of two outlines, boxes). Outlines are closed polygons given by their corners, without holes.
 * Points closer than Eps to an edge count as on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValleNix;

namespace HostStandIn
{
    public static class Geometry
    {
        public const double Eps = 1e-6;

        // Absolute area of the polygon and its centroid.
        public static double Area(IList<(double X, double Y)> p, out double cx, out double cy)
        {
            double a = 0.0, sx = 0.0, sy = 0.0;
            for (int i = 0; i < p.Count; i++)
            {
                var q = p[i];
                var r = p[(i + 1) % p.Count];
                double c = q.X * r.Y - r.X * q.Y;
                a += c;
                sx += (q.X + r.X) * c;
                sy += (q.Y + r.Y) * c;
            }
            if (Math.Abs(a) < Eps * Eps)
            {
                cx = p.Count == 0 ? 0.0 : p.Average(q => q.X);
                cy = p.Count == 0 ? 0.0 : p.Average(q => q.Y);
                return 0.0;
            }
            cx = sx / (3.0 * a);
            cy = sy / (3.0 * a);
            return Math.Abs(a / 2.0);
        }

        // 1 inside the polygon, 0 on its boundary, -1 outside.
        public static int Locate(IList<(double X, double Y)> p, (double X, double Y) pt)
        {
            bool inside = false;
            for (int i = 0; i < p.Count; i++)
            {
                var a = p[i];
                var b = p[(i + 1) % p.Count];
                if (PointSegmentDistance(pt, a, b) < Eps)
                    return 0;
                if ((a.Y > pt.Y) != (b.Y > pt.Y) && pt.X < a.X + (pt.Y - a.Y) * (b.X - a.X) / (b.Y - a.Y))
                    inside = !inside;
            }
            return inside ? 1 : -1;
        }

        public static (double X, double Y) Closest((double X, double Y) a, (double X, double Y) b, (double X, double Y) pt)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y;
            double len2 = dx * dx + dy * dy;
            double t = len2 == 0.0 ? 0.0 : ((pt.X - a.X) * dx + (pt.Y - a.Y) * dy) / len2;
            t = Math.Max(0.0, Math.Min(1.0, t));
            return (a.X + t * dx, a.Y + t * dy);
        }

        public static double PointSegmentDistance((double X, double Y) pt, (double X, double Y) a, (double X, double Y) b)
        {
            var c = Closest(a, b, pt);
            return Math.Sqrt((pt.X - c.X) * (pt.X - c.X) + (pt.Y - c.Y) * (pt.Y - c.Y));
        }

        // The shortest distance between the segments a-b and c-d: 0 where they cross or touch.
        public static double SegmentDistance((double X, double Y) a, (double X, double Y) b, (double X, double Y) c, (double X, double Y) d)
        {
            double c1 = Cross(a, b, c), c2 = Cross(a, b, d), c3 = Cross(c, d, a), c4 = Cross(c, d, b);
            if (((c1 > 0 && c2 < 0) || (c1 < 0 && c2 > 0)) && ((c3 > 0 && c4 < 0) || (c3 < 0 && c4 > 0)))
                return 0.0;
            return Math.Min(Math.Min(PointSegmentDistance(a, c, d), PointSegmentDistance(b, c, d)),
                            Math.Min(PointSegmentDistance(c, a, b), PointSegmentDistance(d, a, b)));
        }

        // How the element's outline lies against the face's outline: INSIDE when all of the element
        // is in the face (boundaries may touch), OUTSIDE when their areas do not overlap at all,
        // else OVERLAPPING. Each edge is cut where the other outline meets it, and the middle of
        // each piece is located against the other outline.
        public static tagCOLLISIONCHECK Collide(IList<(double X, double Y)> face, IList<(double X, double Y)> element)
        {
            if (face.Count < 3 || element.Count < 3)
                return tagCOLLISIONCHECK.COLLISIONCHECK_UNKNOWN;
            List<int> elementInFace = Pieces(element, face).Select(m => Locate(face, m)).ToList();
            if (elementInFace.All(l => l >= 0))
                return tagCOLLISIONCHECK.COLLISIONCHECK_INSIDE;
            if (elementInFace.All(l => l <= 0) && Pieces(face, element).All(m => Locate(element, m) <= 0))
                return tagCOLLISIONCHECK.COLLISIONCHECK_OUTSIDE;
            return tagCOLLISIONCHECK.COLLISIONCHECK_OVERLAPPING;
        }

        public static Box2D Box(IEnumerable<(double X, double Y)> points)
        {
            var list = points.ToList();
            if (list.Count == 0)
                return new Box2D(0.0, 0.0, 0.0, 0.0);
            return new Box2D(list.Min(q => q.X), list.Min(q => q.Y), list.Max(q => q.X), list.Max(q => q.Y));
        }

        // The middles of the pieces of p's edges, cut where q's edges meet them.
        static IEnumerable<(double X, double Y)> Pieces(IList<(double X, double Y)> p, IList<(double X, double Y)> q)
        {
            for (int i = 0; i < p.Count; i++)
            {
                var a = p[i];
                var b = p[(i + 1) % p.Count];
                double rx = b.X - a.X, ry = b.Y - a.Y;
                double len2 = rx * rx + ry * ry;
                if (len2 == 0.0)
                    continue;
                var cuts = new List<double> { 0.0, 1.0 };
                for (int j = 0; j < q.Count; j++)
                {
                    var c = q[j];
                    var d = q[(j + 1) % q.Count];
                    double sx = d.X - c.X, sy = d.Y - c.Y;
                    double denom = rx * sy - ry * sx;
                    double acx = c.X - a.X, acy = c.Y - a.Y;
                    if (Math.Abs(denom) > 1e-12 * Math.Sqrt(len2 * (sx * sx + sy * sy)))
                    {
                        double t = (acx * sy - acy * sx) / denom;
                        double u = (acx * ry - acy * rx) / denom;
                        double slack = Eps / Math.Sqrt(sx * sx + sy * sy);
                        if (u >= -slack && u <= 1.0 + slack)
                            cuts.Add(t);
                    }
                    else if (Math.Abs(acx * ry - acy * rx) / Math.Sqrt(len2) < Eps)
                    {
                        cuts.Add((acx * rx + acy * ry) / len2);
                        cuts.Add(((d.X - a.X) * rx + (d.Y - a.Y) * ry) / len2);
                    }
                }
                var sorted = cuts.Where(t => t >= 0.0 && t <= 1.0).OrderBy(t => t).ToList();
                for (int k = 0; k + 1 < sorted.Count; k++)
                {
                    if (sorted[k + 1] - sorted[k] < 1e-12)
                        continue;
                    double m = (sorted[k] + sorted[k + 1]) / 2.0;
                    yield return (a.X + m * rx, a.Y + m * ry);
                }
            }
        }

        static double Cross((double X, double Y) a, (double X, double Y) b, (double X, double Y) c)
        {
            double v = (b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X);
            return Math.Abs(v) < Eps * Eps ? 0.0 : v;
        }
    }
}
