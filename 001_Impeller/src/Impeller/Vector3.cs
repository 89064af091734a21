/*
 * A 3D float vector with length, normalization, dot and cross products, and transforms by a
 * Matrix4. The transforms treat the vector as a row multiplied on the left of the matrix.
 * Positions add the fourth row as translation, while directions leave it out. The short-named
 * members return exactly what the methods they call return.
 */
using System;

namespace Impeller
{
    public struct Vector3 : IEquatable<Vector3>
    {
        public float X;
        public float Y;
        public float Z;

        public static readonly Vector3 Zero = new Vector3(0f, 0f, 0f);

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public float Length => (float)Math.Sqrt(X * X + Y * Y + Z * Z);

        /// <summary>
        /// Multiplies by the reciprocal of the length rather than dividing each component. A
        /// zero-length vector returns Zero.
        /// </summary>
        public Vector3 Normalize()
        {
            float length = Length;
            return length == 0f ? Zero : this * (1f / length);
        }

        /// <summary>
        /// Same result as Normalize.
        /// </summary>
        public Vector3 bbqe() => Normalize();

        public static float Dot(Vector3 a, Vector3 b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;

        /// <summary>
        /// For a right-handed basis, (1, 0, 0) crossed with (0, 1, 0) gives (0, 0, 1). Swapping the
        /// arguments flips the sign.
        /// </summary>
        public static Vector3 Cross(Vector3 a, Vector3 b)
        {
            return new Vector3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }

        /// <summary>
        /// Same result as Cross(a, b).
        /// </summary>
        public static Vector3 bbrh(Vector3 a, Vector3 b) => Cross(a, b);

        // Row vector times matrix, translation included.
        public static Vector3 TransformPosition(Vector3 v, Matrix4 m)
        {
            // Takes w as 1, so M41..M43 add the translation. The fourth column is never read, so
            // there is no perspective divide.
            return new Vector3(
                v.X * m.M11 + v.Y * m.M21 + v.Z * m.M31 + m.M41,
                v.X * m.M12 + v.Y * m.M22 + v.Z * m.M32 + m.M42,
                v.X * m.M13 + v.Y * m.M23 + v.Z * m.M33 + m.M43);
        }

        // Directions ignore the translation row.
        public static Vector3 TransformVector(Vector3 v, Matrix4 m)
        {
            // Takes w as 0, so a direction is rotated and scaled but not moved.
            return new Vector3(
                v.X * m.M11 + v.Y * m.M21 + v.Z * m.M31,
                v.X * m.M12 + v.Y * m.M22 + v.Z * m.M32,
                v.X * m.M13 + v.Y * m.M23 + v.Z * m.M33);
        }

        /// <summary>
        /// Position and vector transforms, under other names.
        /// </summary>
        public static Vector3 bbrt(Vector3 v, Matrix4 m) => TransformPosition(v, m);
        public static Vector3 bbrn(Vector3 v, Matrix4 m) => TransformVector(v, m);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Vector3 operator *(Vector3 a, float scale) => new Vector3(a.X * scale, a.Y * scale, a.Z * scale);
        public static Vector3 operator *(float scale, Vector3 a) => a * scale;
        public static bool operator ==(Vector3 a, Vector3 b) => a.X == b.X && a.Y == b.Y && a.Z == b.Z;
        public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);

        public bool Equals(Vector3 other) => this == other;
        public override bool Equals(object obj) => obj is Vector3 other && this == other;
        public override int GetHashCode() => HashCode.Combine(X, Y, Z);
        public override string ToString() => "(" + X + ", " + Y + ", " + Z + ")";
    }
}
