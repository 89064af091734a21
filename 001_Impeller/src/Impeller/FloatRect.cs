using System;
using Impeller;

// Position is the top-left corner and Size the extent; Y grows downward.
public partial struct FloatRect : IEquatable<FloatRect>
{
    public Vector2 Position;
    public Vector2 Size;

    public static readonly FloatRect Zero = default(FloatRect);
    public static readonly FloatRect Empty = default(FloatRect);
    public static readonly FloatRect adli = Empty;
    public static readonly FloatRect One = new FloatRect(0f, 0f, 1f, 1f);
    public static readonly FloatRect Unit = One;

    public FloatRect(float x, float y, float width, float height)
    {
        Position = new Vector2(x, y);
        Size = new Vector2(width, height);
    }

    public FloatRect(Vector2 position, Vector2 size)
    {
        Position = position;
        Size = size;
    }

    // Normalises two opposite corners given in any order.
    public static FloatRect FromCorners(Vector2 a, Vector2 b)
    {
        Vector2 min = Vector2.ComponentMin(a, b);
        return new FloatRect(min, Vector2.ComponentMax(a, b) - min);
    }

    public float Left() => Position.X;
    public float Right() => Position.X + Size.X;
    public float Top() => Position.Y;
    public float Bottom() => Position.Y + Size.Y;
    public float Width() => Size.X;
    public float Height() => Size.Y;
    public float adlw() => Left();
    public float adly() => Right();
    public float adlx() => Top();
    public float adlz() => Bottom();
    public float adma() => Width();
    public float admb() => Height();
    public float GetWidth() => Width();
    public Vector2 adll => Size;

    // The edges a drag is measured against: a press beyond them resizes the frame.
    public float InnerLeft() => Left();
    public float InnerRight() => Right();
    public float InnerTop() => Top();
    public float InnerBottom() => Bottom();

    public Vector2 TopLeft() => Position;
    public Vector2 TopRight() => new Vector2(Right(), Top());
    public Vector2 BottomLeft() => new Vector2(Left(), Bottom());
    public Vector2 BottomRight() => Position + Size;
    public Vector2 Center() => Position + Size * 0.5f;
    public Vector2 GetTopLeft() => TopLeft();
    public Vector2 GetBottomLeft() => BottomLeft();
    public Vector2 GetCenter() => Center();
    public Vector2 Origin() => TopLeft();
    public Vector2 adln() => TopLeft();
    public Vector2 adlr() => Center();
    public Vector2 adlt() => BottomRight();

    /// <summary>The point anchor picks on this rect, moved inward by margin on each anchored side.</summary>
    public Vector2 PointAt(Anchor anchor, float margin)
    {
        float x = (anchor & Anchor.Left) != 0 ? Left() + margin : (anchor & Anchor.Right) != 0 ? Right() - margin : Center().X;
        float y = (anchor & Anchor.Top) != 0 ? Top() + margin : (anchor & Anchor.Bottom) != 0 ? Bottom() - margin : Center().Y;
        return new Vector2(x, y);
    }
    public Vector2 admz(Anchor anchor, float margin) => PointAt(anchor, margin);

    // Edges count as inside.
    public bool Contains(Vector2 point)
    {
        return point.X >= Left() && point.X <= Right() && point.Y >= Top() && point.Y <= Bottom();
    }

    public bool adml(Vector2 point) => Contains(point);

    // Touching edges count as overlapping.
    public bool Intersects(FloatRect other)
    {
        return Left() <= other.Right() && other.Left() <= Right() && Top() <= other.Bottom() && other.Top() <= Bottom();
    }

    public FloatRect Offset(Vector2 offset) => new FloatRect(Position + offset, Size);

    // Grows by dx on the left and right and by dy on the top and bottom; negative values shrink.
    public FloatRect Grow(float dx, float dy)
    {
        return new FloatRect(Position.X - dx, Position.Y - dy, Size.X + 2f * dx, Size.Y + 2f * dy);
    }

    public FloatRect admi(float dx, float dy) => Grow(dx, dy);
    public FloatRect Expand(float dx, float dy) => Grow(dx, dy);
    public FloatRect Inflate(float amount) => Grow(amount, amount);

    // The smallest shift that keeps this rectangle inside view shrunk by margin; the left and top
    // edges win when it does not fit.
    public Vector2 OffsetToFit(FloatRect view, float margin)
    {
        FloatRect area = view.Grow(-margin, -margin);
        return new Vector2(FitAxis(Left(), Right(), area.Left(), area.Right()), FitAxis(Top(), Bottom(), area.Top(), area.Bottom()));
    }

    static float FitAxis(float low, float high, float areaLow, float areaHigh)
    {
        if (low < areaLow)
            return areaLow - low;
        if (high > areaHigh)
            return Math.Max(areaHigh - high, areaLow - low);
        return 0f;
    }

    public BoundingBox ToBoundingBox() => new BoundingBox(new Vector3(Left(), Top(), 0f), new Vector3(Right(), Bottom(), 0f));
    public BoundingBox ToBox() => ToBoundingBox();

    public static bool operator ==(FloatRect a, FloatRect b) => a.Position == b.Position && a.Size == b.Size;
    public static bool operator !=(FloatRect a, FloatRect b) => !(a == b);

    public bool Equals(FloatRect other) => this == other;
    public override bool Equals(object obj) => obj is FloatRect other && this == other;
    public override int GetHashCode() => HashCode.Combine(Position, Size);
    public override string ToString() => "(" + Position.X + ", " + Position.Y + ", " + Size.X + ", " + Size.Y + ")";
}
