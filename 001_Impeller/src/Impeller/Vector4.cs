/*
 * Four packed floats with a constructor and exact component-wise equality. No arithmetic or length
 * is defined on it.
 */
using System;

namespace Impeller
{
    public struct Vector4 : IEquatable<Vector4>
    {
        public float X, Y, Z, W;

        public Vector4(float x, float y, float z, float w)
        {
            X = x; Y = y; Z = z; W = w;
        }

        /// <summary>
        /// Exact float comparison on all four components. The hash combines the same four values.
        /// </summary>
        public static bool operator ==(Vector4 a, Vector4 b) => a.X == b.X && a.Y == b.Y && a.Z == b.Z && a.W == b.W;
        public static bool operator !=(Vector4 a, Vector4 b) => !(a == b);
        public bool Equals(Vector4 other) => this == other;
        public override bool Equals(object obj) => obj is Vector4 other && this == other;
        public override int GetHashCode() => HashCode.Combine(X, Y, Z, W);
    }
}
