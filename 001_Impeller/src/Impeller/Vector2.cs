/*
 * A 2D float vector that protobuf-net serializes as X (field 1) and Y (field 2). It provides
 * component-wise arithmetic, length, normalization and exact equality. Screen space has y growing
 * downward, which AngleTo and the partial's PerpendicularLeft both assume.
 */
using System;

namespace Impeller
{
    [ProtoBuf.ProtoContract]
    public partial struct Vector2 : IEquatable<Vector2>
    {
        /// <summary>
        /// The ProtoMember numbers are the wire tags, so changing them breaks data that is already
        /// stored.
        /// </summary>
        [ProtoBuf.ProtoMember(1)] public float X;
        [ProtoBuf.ProtoMember(2)] public float Y;

        public static readonly Vector2 Zero = new Vector2(0f, 0f);
        public static readonly Vector2 One = new Vector2(1f, 1f);

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Fills both components with one value: new Vector2(2f) is (2, 2).
        /// </summary>
        public Vector2(float value) : this(value, value) { }

        /// <summary>
        /// Skips the square root, so comparing squared lengths is cheaper than comparing Length.
        /// </summary>
        public float LengthSquared => X * X + Y * Y;
        public float Length => (float)Math.Sqrt(LengthSquared);

        /// <summary>
        /// Divides by the length, so (3, 4) with length 5 becomes (0.6, 0.8). A zero vector returns
        /// Zero instead of dividing by zero.
        /// </summary>
        public Vector2 Normalized()
        {
            float length = Length;
            return length == 0f ? Zero : this / length;
        }

        // Shortens the vector by amount without flipping it: a length below amount becomes zero.
        public Vector2 WithLengthReducedBy(float amount)
        {
            float length = Length;
            return length <= amount ? Zero : this * ((length - amount) / length);
        }

        // The direction from this point to target, in radians; y grows downward, so a positive
        // angle points down.
        public jl AngleTo(Vector2 target) => new jl((float)Math.Atan2(target.Y - Y, target.X - X));

        public static Vector2 Multiply(Vector2 a, Vector2 b) => new Vector2(a.X * b.X, a.Y * b.Y);
        public static Vector2 Multiply(Vector2 a, float scale) => new Vector2(a.X * scale, a.Y * scale);
        /// <summary>
        /// Divides component by component. A zero component in b gives infinity or NaN, as float
        /// division does.
        /// </summary>
        public static Vector2 Divide(Vector2 a, Vector2 b) => new Vector2(a.X / b.X, a.Y / b.Y);
        /// <summary>
        /// Takes each axis on its own, so the result may match neither input: (1, 5) and (3, 2)
        /// give (1, 2).
        /// </summary>
        public static Vector2 ComponentMin(Vector2 a, Vector2 b) => new Vector2(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y));
        public static Vector2 ComponentMax(Vector2 a, Vector2 b) => new Vector2(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));

        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.X + b.X, a.Y + b.Y);
        public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.X - b.X, a.Y - b.Y);
        public static Vector2 operator -(Vector2 a) => new Vector2(-a.X, -a.Y);
        public static Vector2 operator *(Vector2 a, float scale) => new Vector2(a.X * scale, a.Y * scale);
        /// <summary>
        /// Lets the scale stand on either side of the vector, with the same result.
        /// </summary>
        public static Vector2 operator *(float scale, Vector2 a) => new Vector2(a.X * scale, a.Y * scale);
        public static Vector2 operator /(Vector2 a, float divisor) => new Vector2(a.X / divisor, a.Y / divisor);
        /// <summary>
        /// Compares floats exactly, so values that differ only by rounding are unequal, and a NaN
        /// component never equals itself.
        /// </summary>
        public static bool operator ==(Vector2 a, Vector2 b) => a.X == b.X && a.Y == b.Y;
        public static bool operator !=(Vector2 a, Vector2 b) => !(a == b);

        public bool Equals(Vector2 other) => this == other;
        public override bool Equals(object obj) => obj is Vector2 other && this == other;
        /// <summary>
        /// Hashes the same two components that == compares, so equal vectors hash alike.
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(X, Y);
        public override string ToString() => "(" + X + ", " + Y + ")";
    }
}
