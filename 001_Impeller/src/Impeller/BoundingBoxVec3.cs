/*
 * A plain three-float value with per-axis Min and Max, subtraction, exact equality and a
 * projection onto the X-Z plane. Every operation builds a new value.
 */
using System;
using Impeller;

// The three-component point type of Bounds2.
public struct BoundingBoxVec3 : IEquatable<BoundingBoxVec3>
{
    public float X;
    public float Y;
    public float Z;

    public static readonly BoundingBoxVec3 Zero = new BoundingBoxVec3(0f, 0f, 0f);
    public static readonly BoundingBoxVec3 One = new BoundingBoxVec3(1f, 1f, 1f);
    /// <summary>
    /// Max of MinValue and any point returns that point, and Min of MaxValue and any point does
    /// likewise, so either can start a running per-axis extent.
    /// </summary>
    public static readonly BoundingBoxVec3 MinValue = new BoundingBoxVec3(float.MinValue, float.MinValue, float.MinValue);
    public static readonly BoundingBoxVec3 MaxValue = new BoundingBoxVec3(float.MaxValue, float.MaxValue, float.MaxValue);

    public BoundingBoxVec3(float x, float y, float z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    /// <summary>
    /// Drops Y: (1, 2, 3) gives (1, 3).
    /// </summary>
    public Vector2 XZ() => new Vector2(X, Z);

    /// <summary>
    /// Each axis is chosen on its own, so the result may match neither input: Min((1,5,0), (3,2,0))
    /// is (1,2,0).
    /// </summary>
    public static BoundingBoxVec3 Min(BoundingBoxVec3 a, BoundingBoxVec3 b) => new BoundingBoxVec3(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Min(a.Z, b.Z));
    public static BoundingBoxVec3 Max(BoundingBoxVec3 a, BoundingBoxVec3 b) => new BoundingBoxVec3(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.Z, b.Z));

    public static BoundingBoxVec3 operator -(BoundingBoxVec3 a, BoundingBoxVec3 b) => new BoundingBoxVec3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    public static bool operator ==(BoundingBoxVec3 a, BoundingBoxVec3 b) => a.X == b.X && a.Y == b.Y && a.Z == b.Z;
    public static bool operator !=(BoundingBoxVec3 a, BoundingBoxVec3 b) => !(a == b);

    public bool Equals(BoundingBoxVec3 other) => this == other;
    public override bool Equals(object obj) => obj is BoundingBoxVec3 other && this == other;
    public override int GetHashCode() => HashCode.Combine(X, Y, Z);
}
