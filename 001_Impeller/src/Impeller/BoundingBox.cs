/*
 * Boxes are built from point sets by FromPoints, merged by Join, grown by Inflate and tested with
 * Contains. Transform carries a box through a matrix by rebuilding it from its eight moved corners
 * with FromPoints. Every operation returns a new value, though the fields stay public and
 * settable. Emptiness is only Min == Max, so a box made from a single point also reads as empty.
 */
using System;
using System.Collections.Generic;
using Impeller;

// An axis-aligned box. The default value (Min == Max) is the empty box, which Join skips.
public struct BoundingBox : IEquatable<BoundingBox>
{
    public Vector3 Min;
    public Vector3 Max;

    /// <summary>
    /// Both corners are the zero vector, so IsEmpty holds for it.
    /// </summary>
    public static readonly BoundingBox Empty = default(BoundingBox);
    public static readonly BoundingBox acoq = Empty;

    public BoundingBox(Vector3 min, Vector3 max)
    {
        Min = min;
        Max = max;
    }

    public BoundingBox(Vector2 min, Vector2 max) : this(new Vector3(min.X, min.Y, 0f), new Vector3(max.X, max.Y, 0f)) { }

    public bool IsEmpty() => Min == Max;

    /// <summary>
    /// The first point seeds both corners, and each later point widens them per axis: (0,0,0) then
    /// (2,-1,3) gives Min (0,-1,0) and Max (2,0,3). With no points the result is Empty.
    /// </summary>
    public static BoundingBox FromPoints(IEnumerable<Vector3> points)
    {
        BoundingBox box = Empty;
        bool first = true;
        foreach (Vector3 p in points) {
            if (first) {
                box = new BoundingBox(p, p);
                first = false;
            } else {
                box = new BoundingBox(ComponentMin(box.Min, p), ComponentMax(box.Max, p));
            }
        }
        return box;
    }

    public static BoundingBox acpj(IEnumerable<Vector3> points) => FromPoints(points);

    /// <summary>
    /// If one side is empty, the other comes back unchanged; otherwise each axis takes the smaller
    /// minimum and the larger maximum.
    /// </summary>
    public static BoundingBox Join(BoundingBox a, BoundingBox b)
    {
        if (a.IsEmpty())
            return b;
        if (b.IsEmpty())
            return a;
        return new BoundingBox(ComponentMin(a.Min, b.Min), ComponentMax(a.Max, b.Max));
    }

    // Grows by amount on every side.
    public BoundingBox Inflate(float amount)
    {
        // A negative amount shrinks the box on every side.
        Vector3 d = new Vector3(amount, amount, amount);
        return new BoundingBox(Min - d, Max + d);
    }

    public BoundingBox acpe(float amount) => Inflate(amount);

    public bool Contains(Vector3 p)
    {
        return p.X >= Min.X && p.X <= Max.X && p.Y >= Min.Y && p.Y <= Max.Y && p.Z >= Min.Z && p.Z <= Max.Z;
    }

    public bool acpg(Vector3 p) => Contains(p);

    // The box around all eight transformed corners.
    public BoundingBox Transform(ref Matrix4 matrix)
    {
        if (IsEmpty())
            return this;
        var corners = new Vector3[8];
        // Bits 0, 1 and 2 of i pick Max over Min for X, Y and Z, so the loop covers each corner
        // once; i = 5 takes (Max.X, Min.Y, Max.Z).
        for (int i = 0; i < 8; i++) {
            var corner = new Vector3((i & 1) == 0 ? Min.X : Max.X, (i & 2) == 0 ? Min.Y : Max.Y, (i & 4) == 0 ? Min.Z : Max.Z);
            corners[i] = Vector3.TransformPosition(corner, matrix);
        }
        return FromPoints(corners);
    }

    static Vector3 ComponentMin(Vector3 a, Vector3 b) => new Vector3(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Min(a.Z, b.Z));
    static Vector3 ComponentMax(Vector3 a, Vector3 b) => new Vector3(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.Z, b.Z));

    /// <summary>
    /// Both corners are compared as exact floats, with no tolerance.
    /// </summary>
    public static bool operator ==(BoundingBox a, BoundingBox b) => a.Min == b.Min && a.Max == b.Max;
    public static bool operator !=(BoundingBox a, BoundingBox b) => !(a == b);

    public bool Equals(BoundingBox other) => this == other;
    public override bool Equals(object obj) => obj is BoundingBox other && this == other;
    public override int GetHashCode() => HashCode.Combine(Min, Max);
}
