/*
 * Part of the host stand-in: implements the host's data types (CADDYDATATYPESLib) with real
 * math. Points and vectors are rows: a transform maps (x, y, 1) to (x, y, 1) * M (in 3D
 * (x, y, z, 1) * M), so the translation is the last row and get_Coord(i, j) is row i, column j.
 * Each AppXxx appends a step that is applied after the steps already in the transform; vectors
 * ignore the translation. Angles are in degrees: an absolute angle (Angle) is kept in [0, 360),
 * a relative one (AngleRel) is not normalized. Objects handed in through the interfaces must be
 * ones this file created.
 */
using System;
using CADDYDATATYPESLib;

namespace HostStandIn
{
    public class Position2D : CADdy2DPosition
    {
        public double X { get; set; }
        public double Y { get; set; }

        public Position2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        public CADdy2DVector ConvertTo2DVector()
        {
            return new Vector2D(X, Y);
        }

        public CADdy2DVector Difference(CADdy2DPosition pos)
        {
            return new Vector2D(X - pos.X, Y - pos.Y);
        }

        public void Transform(CADdy2DTransform transform)
        {
            Transform2D.Of(transform).MapPoint(X, Y, out double x, out double y);
            X = x;
            Y = y;
        }
    }

    public class Vector2D : CADdy2DVector
    {
        public double X { get; set; }
        public double Y { get; set; }

        public Vector2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double Length
        {
            get { return Math.Sqrt(X * X + Y * Y); }
        }

        public CADdyAngle Angle
        {
            get { return new Angle(Math.Atan2(Y, X) * 180.0 / Math.PI); }
        }

        public double CrossProduct(CADdy2DVector vec)
        {
            Vector2D v = Of(vec);
            return X * v.Y - Y * v.X;
        }

        public void Multiply(double factor)
        {
            X *= factor;
            Y *= factor;
        }

        public void Transform(CADdy2DTransform transform)
        {
            Transform2D.Of(transform).MapVector(X, Y, out double x, out double y);
            X = x;
            Y = y;
        }

        public void GetPolar(out CADdyAngle angle, out double length)
        {
            angle = Angle;
            length = Length;
        }

        internal static Vector2D Of(CADdy2DVector vec)
        {
            return vec as Vector2D ?? throw new ArgumentException("2D vector not created by the host");
        }
    }

    public class Vector3D : CADdy3DVector
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public Vector3D(double x, double y, double z)
        {
            SetCoord(x, y, z);
        }

        public void SetCoord(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        internal static Vector3D Of(CADdy3DVector vec)
        {
            return vec as Vector3D ?? throw new ArgumentException("3D vector not created by the host");
        }
    }

    public class Angle : CADdyAngle
    {
        double grad;

        public Angle(double grad)
        {
            Grad = grad;
        }

        public double Grad
        {
            get { return grad; }
            set
            {
                double g = value % 360.0;
                if (g < 0.0)
                    g += 360.0;
                grad = g >= 360.0 ? 0.0 : g;
            }
        }

        public CADdyAngleRel ConvertToAngleRel()
        {
            return new AngleRel(grad);
        }
    }

    public class AngleRel : CADdyAngleRel
    {
        public double Grad { get; set; }

        public AngleRel(double grad)
        {
            Grad = grad;
        }
    }

    // Square matrices as double[n, n]: product, identity and inverse.
    static class Matrix
    {
        internal static double[,] Identity(int n)
        {
            double[,] m = new double[n, n];
            for (int i = 0; i < n; i++)
                m[i, i] = 1.0;
            return m;
        }

        internal static double[,] Multiply(double[,] a, double[,] b)
        {
            int n = a.GetLength(0);
            double[,] r = new double[n, n];
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                    for (int k = 0; k < n; k++)
                        r[i, j] += a[i, k] * b[k, j];
            return r;
        }

        // Gauss-Jordan elimination with partial pivoting.
        internal static double[,] Invert(double[,] m)
        {
            int n = m.GetLength(0);
            double[,] a = (double[,])m.Clone();
            double[,] r = Identity(n);
            for (int c = 0; c < n; c++)
            {
                int p = c;
                for (int i = c + 1; i < n; i++)
                    if (Math.Abs(a[i, c]) > Math.Abs(a[p, c]))
                        p = i;
                if (Math.Abs(a[p, c]) < 1e-300)
                    throw new InvalidOperationException("transform cannot be inverted");
                for (int j = 0; j < n; j++)
                {
                    double t = a[c, j]; a[c, j] = a[p, j]; a[p, j] = t;
                    t = r[c, j]; r[c, j] = r[p, j]; r[p, j] = t;
                }
                double d = a[c, c];
                for (int j = 0; j < n; j++)
                {
                    a[c, j] /= d;
                    r[c, j] /= d;
                }
                for (int i = 0; i < n; i++)
                {
                    if (i == c || a[i, c] == 0.0)
                        continue;
                    double f = a[i, c];
                    for (int j = 0; j < n; j++)
                    {
                        a[i, j] -= f * a[c, j];
                        r[i, j] -= f * r[c, j];
                    }
                }
            }
            return r;
        }
    }

    public class Transform2D : CADdy2DTransform
    {
        double[,] m = Matrix.Identity(3);

        public void Identity()
        {
            m = Matrix.Identity(3);
        }

        public void Invert()
        {
            m = Matrix.Invert(m);
        }

        public void AppTranslation(CADdy2DVector vec)
        {
            Vector2D v = Vector2D.Of(vec);
            Append(new double[,] { { 1, 0, 0 }, { 0, 1, 0 }, { v.X, v.Y, 1 } });
        }

        public void AppRotation(CADdyAngleRel angle)
        {
            double a = angle.Grad * Math.PI / 180.0;
            double c = Math.Cos(a), s = Math.Sin(a);
            Append(new double[,] { { c, s, 0 }, { -s, c, 0 }, { 0, 0, 1 } });
        }

        public void AppScale(double scale)
        {
            Append(new double[,] { { scale, 0, 0 }, { 0, scale, 0 }, { 0, 0, 1 } });
        }

        public void AppScaleX(double scale)
        {
            Append(new double[,] { { scale, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } });
        }

        public void AppScaleY(double scale)
        {
            Append(new double[,] { { 1, 0, 0 }, { 0, scale, 0 }, { 0, 0, 1 } });
        }

        public double get_Coord(int i, int j)
        {
            return m[i, j];
        }

        // 1 when the transform keeps the sense of rotation (positive determinant), else 0.
        public int get_PreservesOrientation(CADdyResolution resolution)
        {
            return m[0, 0] * m[1, 1] - m[0, 1] * m[1, 0] > 0.0 ? 1 : 0;
        }

        // Appends the whole of another transform, applied after this one.
        public void Append(CADdy2DTransform next)
        {
            Append(Of(next).m);
        }

        public Transform2D Clone()
        {
            Transform2D t = new Transform2D();
            t.m = (double[,])m.Clone();
            return t;
        }

        public void MapPoint(double x, double y, out double rx, out double ry)
        {
            rx = x * m[0, 0] + y * m[1, 0] + m[2, 0];
            ry = x * m[0, 1] + y * m[1, 1] + m[2, 1];
        }

        internal void MapVector(double x, double y, out double rx, out double ry)
        {
            rx = x * m[0, 0] + y * m[1, 0];
            ry = x * m[0, 1] + y * m[1, 1];
        }

        void Append(double[,] step)
        {
            m = Matrix.Multiply(m, step);
        }

        internal static Transform2D Of(CADdy2DTransform transform)
        {
            return transform as Transform2D ?? throw new ArgumentException("2D transform not created by the host");
        }
    }

    public class Transform3D : CADdy3DTransform
    {
        double[,] m = Matrix.Identity(4);

        public void AppTranslation(CADdy3DVector vec)
        {
            Vector3D v = Vector3D.Of(vec);
            double[,] step = Matrix.Identity(4);
            step[3, 0] = v.X;
            step[3, 1] = v.Y;
            step[3, 2] = v.Z;
            Append(step);
        }

        // About the Y axis: a positive angle turns Z towards X.
        public void AppRotationY(CADdyAngleRel angle)
        {
            double a = angle.Grad * Math.PI / 180.0;
            double c = Math.Cos(a), s = Math.Sin(a);
            Append(new double[,] { { c, 0, -s, 0 }, { 0, 1, 0, 0 }, { s, 0, c, 0 }, { 0, 0, 0, 1 } });
        }

        // About the Z axis: a positive angle turns X towards Y.
        public void AppRotationZ(CADdyAngleRel angle)
        {
            double a = angle.Grad * Math.PI / 180.0;
            double c = Math.Cos(a), s = Math.Sin(a);
            Append(new double[,] { { c, s, 0, 0 }, { -s, c, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } });
        }

        public void AppScaleX(double scale)
        {
            AppDiagonal(scale, 1.0, 1.0);
        }

        public void AppScaleY(double scale)
        {
            AppDiagonal(1.0, scale, 1.0);
        }

        public void AppScaleZ(double scale)
        {
            AppDiagonal(1.0, 1.0, scale);
        }

        // Mirror in the YZ plane: x becomes -x.
        public void AppMirrorYZ()
        {
            AppDiagonal(-1.0, 1.0, 1.0);
        }

        // Mirror in the ZX plane: y becomes -y.
        public void AppMirrorZX()
        {
            AppDiagonal(1.0, -1.0, 1.0);
        }

        // Appends the whole of another transform, applied after this one.
        public void Append(CADdy3DTransform next)
        {
            Append(Of(next).m);
        }

        public Transform3D Clone()
        {
            Transform3D t = new Transform3D();
            t.m = (double[,])m.Clone();
            return t;
        }

        public void MapPoint(double x, double y, double z, out double rx, out double ry, out double rz)
        {
            rx = x * m[0, 0] + y * m[1, 0] + z * m[2, 0] + m[3, 0];
            ry = x * m[0, 1] + y * m[1, 1] + z * m[2, 1] + m[3, 1];
            rz = x * m[0, 2] + y * m[1, 2] + z * m[2, 2] + m[3, 2];
        }

        void AppDiagonal(double x, double y, double z)
        {
            double[,] step = Matrix.Identity(4);
            step[0, 0] = x;
            step[1, 1] = y;
            step[2, 2] = z;
            Append(step);
        }

        void Append(double[,] step)
        {
            m = Matrix.Multiply(m, step);
        }

        internal static Transform3D Of(CADdy3DTransform transform)
        {
            return transform as Transform3D ?? throw new ArgumentException("3D transform not created by the host");
        }
    }

    public class Box2D : CADdy2DBox
    {
        public double dLowX { get; private set; }
        public double dLowY { get; private set; }
        public double dHighX { get; private set; }
        public double dHighY { get; private set; }

        public Box2D(double lowX, double lowY, double highX, double highY)
        {
            dLowX = lowX;
            dLowY = lowY;
            dHighX = highX;
            dHighY = highY;
        }
    }

    public class FileName : CADdyFileName
    {
        public string FullName { get; set; }

        public FileName(string fullName)
        {
            FullName = fullName;
        }
    }

    // Distance in model units, angle in radians.
    public class Resolution : CADdyResolution
    {
        public double ResolutionDistance { get; private set; }
        public double ResolutionAngle { get; private set; }

        public Resolution(double distance, double angle)
        {
            ResolutionDistance = distance;
            ResolutionAngle = angle;
        }
    }

    public class DataTypesManager : CADdyDataTypesManager
    {
        public CADdy2DPosition Create2DPosition(double x, double y)
        {
            return new Position2D(x, y);
        }

        public CADdy2DVector Create2DVector(double x, double y)
        {
            return new Vector2D(x, y);
        }

        public CADdy3DVector Create3DVector(double x, double y, double z)
        {
            return new Vector3D(x, y, z);
        }

        // A new transform is the identity.
        public CADdy2DTransform Create2DTransform()
        {
            return new Transform2D();
        }

        public CADdy3DTransform Create3DTransform()
        {
            return new Transform3D();
        }

        public CADdyAngle CreateAngle(double grad)
        {
            return new Angle(grad);
        }

        public CADdyAngleRel CreateAngleRel(double grad)
        {
            return new AngleRel(grad);
        }

        // The full name is the four parts joined as they are.
        public CADdyFileName CreateFileName(string drive, string directory, string name, string extension)
        {
            return new FileName(drive + directory + name + extension);
        }
    }
}
