using System;
using Impeller;

[ProtoBuf.ProtoContract]
public partial struct GridPoint : IEquatable<GridPoint>
{
    [ProtoBuf.ProtoMember(1)] public int X;
    [ProtoBuf.ProtoMember(2)] public int Y;

    public static readonly GridPoint Zero = new GridPoint(0, 0);
    // A tumbleweed enters from just off the board's left edge; its effect picks the row.
    public static readonly GridPoint TumbleweedSpawn = new GridPoint(-1, 0);
    public static readonly GridPoint Origin = Zero;
    public static readonly GridPoint aeis = Zero;
    // Rows grow downward, so up is one row less.
    public static readonly GridPoint Up = new GridPoint(0, -1);

    public GridPoint(int x, int y)
    {
        X = x;
        Y = y;
    }

    public int aeiv => X;
    public int aeiw => Y;
    public int Width => X;
    public int Height => Y;

    public Vector2 ToVector2() => new Vector2(X, Y);
    public Vector2 aeiz() => ToVector2();

    // The rectangle from the origin to this size.
    public FloatRect GetBounds() => new FloatRect(0f, 0f, X, Y);

    public int ManhattanDistance(GridPoint other) => Math.Abs(X - other.X) + Math.Abs(Y - other.Y);

    public static GridPoint operator +(GridPoint a, GridPoint b) => new GridPoint(a.X + b.X, a.Y + b.Y);
    public static GridPoint operator -(GridPoint a, GridPoint b) => new GridPoint(a.X - b.X, a.Y - b.Y);
    public static GridPoint operator *(GridPoint a, int scale) => new GridPoint(a.X * scale, a.Y * scale);
    // Integer division per axis: halving a 5x3 mip size gives 2x1.
    public static GridPoint operator /(GridPoint a, int divisor) => new GridPoint(a.X / divisor, a.Y / divisor);
    public static bool operator ==(GridPoint a, GridPoint b) => a.X == b.X && a.Y == b.Y;
    public static bool operator !=(GridPoint a, GridPoint b) => !(a == b);

    public bool Equals(GridPoint other) => this == other;
    public override bool Equals(object obj) => obj is GridPoint other && this == other;
    public override int GetHashCode() => HashCode.Combine(X, Y);
    public override string ToString() => "(" + X + ", " + Y + ")";
}
