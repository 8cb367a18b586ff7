// Stand-in for Tekla Structures (Tekla.Structures.Geometry3d): the host program's API is not served
// by any registry, so this file gives the members the project calls, with plain real geometry.
using System;

namespace Tekla.Structures.Geometry3d
{
    public class Point
    {
        public double X;
        public double Y;
        public double Z;

        public Point() { }

        public Point(double x, double y, double z)
        {
            X = x; Y = y; Z = z;
        }

        public Point(Point point) : this(point.X, point.Y, point.Z) { }

        public static Point operator +(Point a, Point b) => new Point(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

        public static Point operator -(Point a, Point b) => new Point(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        /// <summary>Equal within a tenth of a thousandth of a millimetre; a null never equals.</summary>
        public static bool AreEqual(Point a, Point b)
        {
            return a != null && b != null && Distance.PointToPoint(a, b) < 1e-4;
        }

        public override string ToString()
        {
            return FormattableString.Invariant($"({X:0.###}, {Y:0.###}, {Z:0.###})");
        }
    }

    public class Vector : Point
    {
        public Vector() { }

        public Vector(double x, double y, double z) : base(x, y, z) { }

        public Vector(Point point) : base(point) { }

        public static Vector operator *(Vector v, double factor) => new Vector(v.X * factor, v.Y * factor, v.Z * factor);

        public static Vector Cross(Vector a, Vector b)
        {
            return new Vector(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }

        public static double Dot(Vector a, Vector b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;

        public double GetLength() => Math.Sqrt(Dot(this, this));

        /// <summary>Makes the vector one unit long and returns its former length.</summary>
        public double Normalize()
        {
            double length = GetLength();
            if (length > 0)
            {
                X /= length; Y /= length; Z /= length;
            }
            return length;
        }
    }

    public static class Distance
    {
        public static double PointToPoint(Point a, Point b) => new Vector(a - b).GetLength();
    }

    public class CoordinateSystem
    {
        public Point Origin = new Point();
        public Vector AxisX = new Vector(1, 0, 0);
        public Vector AxisY = new Vector(0, 1, 0);

        public CoordinateSystem() { }

        public CoordinateSystem(Point origin, Vector axisX, Vector axisY)
        {
            Origin = origin; AxisX = axisX; AxisY = axisY;
        }
    }

    public class GeometricPlane
    {
        public Point Origin = new Point();
    }

    /// <summary>An affine transform: Transform(p) = origin + p.X * columnX + p.Y * columnY + p.Z * columnZ.</summary>
    public class Matrix
    {
        private readonly double[,] m = new double[3, 4];

        public Matrix()
        {
            m[0, 0] = m[1, 1] = m[2, 2] = 1;
        }

        public Matrix(Vector columnX, Vector columnY, Vector columnZ, Point origin)
        {
            Point[] columns = { columnX, columnY, columnZ, origin };
            for (int c = 0; c < 4; c++)
            {
                m[0, c] = columns[c].X; m[1, c] = columns[c].Y; m[2, c] = columns[c].Z;
            }
        }

        public Point Transform(Point p)
        {
            return new Point(
                m[0, 0] * p.X + m[0, 1] * p.Y + m[0, 2] * p.Z + m[0, 3],
                m[1, 0] * p.X + m[1, 1] * p.Y + m[1, 2] * p.Z + m[1, 3],
                m[2, 0] * p.X + m[2, 1] * p.Y + m[2, 2] * p.Z + m[2, 3]);
        }
    }
}
