using System;
using System.Collections.Generic;

/// <summary>
/// An area made of rectangles that never overlap. Subtract and Union return new regions.
/// </summary>
public struct RectRegion
{
    private readonly FloatRect[] rects;

    public RectRegion(FloatRect rect) : this(IsEmpty(rect) ? new FloatRect[0] : new[] { rect }) { }

    private RectRegion(FloatRect[] rects)
    {
        this.rects = rects;
    }

    public IEnumerable<FloatRect> GetRects()
    {
        return rects ?? new FloatRect[0];
    }

    public RectRegion Subtract(FloatRect cut)
    {
        var pieces = new List<FloatRect>();
        foreach (FloatRect rect in GetRects())
        {
            pieces.AddRange(Cut(rect, cut));
        }
        return new RectRegion(pieces.ToArray());
    }

    /// <summary>
    /// Adds only the parts of added that the region does not already cover, so the rectangles
    /// stay apart.
    /// </summary>
    public RectRegion Union(FloatRect added)
    {
        RectRegion rest = new RectRegion(added);
        foreach (FloatRect rect in GetRects())
        {
            rest = rest.Subtract(rect);
        }
        var all = new List<FloatRect>(GetRects());
        all.AddRange(rest.GetRects());
        return new RectRegion(all.ToArray());
    }

    /// <summary>
    /// What is left of rect outside cut: up to four bands, above, below, left and right of it.
    /// </summary>
    private static IEnumerable<FloatRect> Cut(FloatRect rect, FloatRect cut)
    {
        float left = Math.Max(rect.Left(), cut.Left());
        float right = Math.Min(rect.Right(), cut.Right());
        float top = Math.Max(rect.Top(), cut.Top());
        float bottom = Math.Min(rect.Bottom(), cut.Bottom());
        if (left >= right || top >= bottom)
        {
            return new[] { rect };
        }
        var bands = new[]
        {
            new FloatRect(rect.Left(), rect.Top(), rect.Width(), top - rect.Top()),
            new FloatRect(rect.Left(), bottom, rect.Width(), rect.Bottom() - bottom),
            new FloatRect(rect.Left(), top, left - rect.Left(), bottom - top),
            new FloatRect(right, top, rect.Right() - right, bottom - top),
        };
        return Array.FindAll(bands, band => !IsEmpty(band));
    }

    private static bool IsEmpty(FloatRect rect)
    {
        return rect.Width() <= 0f || rect.Height() <= 0f;
    }
}
