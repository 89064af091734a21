/*
 * Holds an axis-aligned box as a minimum and a maximum corner. It is built either from two given
 * corners or by folding a set of points, and it can report its size or project itself onto the XZ
 * plane as a BoundingBox.
 */
using System.Collections.Generic;
using System.Linq;

public struct Bounds2
{
    public readonly BoundingBoxVec3 Min;
    public readonly BoundingBoxVec3 Max;

    public Bounds2(BoundingBoxVec3 min, BoundingBoxVec3 max)
    {
        this.Min = min;
        this.Max = max;
    }

    public Bounds2(IEnumerable<BoundingBoxVec3> points)
    {
        if (points.Any<BoundingBoxVec3>())
        {
            // Min is seeded from MaxValue and Max from MinValue, so folding in the first point
            // replaces both seeds.
            this.Min = BoundingBoxVec3.MaxValue;
            this.Max = BoundingBoxVec3.MinValue;
            foreach (var vector in points)
            {
                this.Min = BoundingBoxVec3.Min(this.Min, vector);
                this.Max = BoundingBoxVec3.Max(this.Max, vector);
            }
        }
        else
            this = Bounds2.Empty;
    }

    public static readonly Bounds2 Empty = default(Bounds2);
    public static readonly Bounds2 Unit = new Bounds2(BoundingBoxVec3.Zero, BoundingBoxVec3.One);

    public BoundingBoxVec3 GetSize()
    {
        return this.Max - this.Min;
    }

    public BoundingBox ToRect()
    {
        var vector3 = this.Min;
        // Only the X and Z parts of each corner reach the rectangle; Y is dropped.
        return new BoundingBox(vector3.XZ(), this.Max.XZ());
    }
}
