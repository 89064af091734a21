using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

public static partial class MathUtil
{
    public static readonly Action NoOp = () => { };
    public static readonly Action Noop = NoOp;
    public static readonly Action DoNothing = NoOp;
    public static readonly Action addv = NoOp;

    // Arguments are (min, max, value).
    public static int Clamp(int min, int max, int value) => Math.Max(min, Math.Min(max, value));
    public static float Clamp(float min, float max, float value) => Math.Max(min, Math.Min(max, value));
    public static double Clamp(double min, double max, double value) => Math.Max(min, Math.Min(max, value));
    public static int adep(int min, int max, int value) => Clamp(min, max, value);
    public static float adeq(float min, float max, float value) => Clamp(min, max, value);

    // Where value lies between from (0) and to (1); it is not clamped. from == to gives 0 below
    // and 1 from there on.
    public static double adfj(float from, float to, float value)
    {
        if (to == from)
            return value < to ? 0.0 : 1.0;
        return (double)(value - from) / (to - from);
    }

    // A non-negative remainder, so Wrap(-1, 4) is 3.
    public static int Wrap(int value, int length) => ((value % length) + length) % length;

    // Each (count, item) pair becomes count copies of item: a weighted pool to draw from evenly.
    public static T[] Expand<T>(IEnumerable<Tuple<int, T>> weighted)
    {
        return weighted.SelectMany(pair => Enumerable.Repeat(pair.Item2, pair.Item1)).ToArray();
    }

    public static T[] Weighted<T>(IEnumerable<Tuple<int, T>> weighted) => Expand(weighted);

    public static void IfType<T>(object value, Action<T> action)
    {
        if (value is T typed)
            action(typed);
    }

    public static void aded<T>(object value, Action<T> action) => IfType(value, action);

    public static void ForEach<T>(IEnumerable<T> items, Action<T> action)
    {
        foreach (T item in items)
            action(item);
    }

    public static T[] EnumValues<T>() where T : struct, Enum => (T[])Enum.GetValues(typeof(T));

    // Element-wise equality; null equals only null.
    public static bool adef<T>(T[] a, T[] b)
    {
        if (a == null || b == null)
            return a == b;
        return a.SequenceEqual(b);
    }

    public static IEnumerable<T> adeg<T>(IEnumerable<IEnumerable<T>> sequences) => sequences.SelectMany(s => s);

    public static TValue adgf<TKey, TValue>(IDictionary<TKey, TValue> dictionary, TKey key, TValue fallback)
    {
        return dictionary.TryGetValue(key, out TValue value) ? value : fallback;
    }

    // Sorts by where each key stands in order; keys missing from order go last. The sort is stable.
    public static IEnumerable<T> OrderByList<T, TKey>(IEnumerable<T> items, Func<T, TKey> key, IEnumerable<TKey> order)
    {
        List<TKey> list = order.ToList();
        return items.OrderBy(item => {
            int index = list.IndexOf(key(item));
            return index < 0 ? int.MaxValue : index;
        });
    }

    public static int CombineHashes(int[] hashes)
    {
        int hash = 17;
        foreach (int h in hashes)
            hash = unchecked(hash * 31 + h);
        return hash;
    }

    public static int adeh(int[] hashes) => CombineHashes(hashes);
    public static int HashSeq(int[] hashes) => CombineHashes(hashes);

    public static Vector2 ToVector2(GridPoint point) => point.ToVector2();
    public static Vector2 ToVector(GridPoint point) => ToVector2(point);

    // Local time, safe to use in file names.
    public static string TimestampString() => DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss", System.Globalization.CultureInfo.InvariantCulture);
    public static string addx() => TimestampString();
    // Eased blend from a to b; t is clamped to 0..1 before the curve is applied.
    static float Ease(double t, Curve curve) => (float)curve(Clamp(0.0, 1.0, t));
    public static float Lerp(float a, float b, double t, Curve curve) => a + (b - a) * Ease(t, curve);
    public static double Lerp(double a, double b, double t, Curve curve) => a + (b - a) * curve(Clamp(0.0, 1.0, t));
    public static Vector2 Lerp(Vector2 a, Vector2 b, double t, Curve curve) => a + (b - a) * Ease(t, curve);
    public static Vector3 Lerp(Vector3 a, Vector3 b, double t, Curve curve) => a + (b - a) * Ease(t, curve);
    public static Color4 Lerp(Color4 a, Color4 b, double t, Curve curve)
    {
        float s = Ease(t, curve);
        return new Color4(a.R + (b.R - a.R) * s, a.G + (b.G - a.G) * s, a.B + (b.B - a.B) * s, a.A + (b.A - a.A) * s);
    }
    public static float Interpolate(float a, float b, double t, Curve curve) => Lerp(a, b, t, curve);
    public static Vector2 Interpolate(Vector2 a, Vector2 b, double t, Curve curve) => Lerp(a, b, t, curve);
    public static Vector2 LerpVector(Vector2 a, Vector2 b, double t, Curve curve) => Lerp(a, b, t, curve);
    public static float adfc(float a, float b, double t, Curve curve) => Lerp(a, b, t, curve);
    public static double adfd(double a, double b, double t, Curve curve) => Lerp(a, b, t, curve);
    public static Vector2 adfe(Vector2 a, Vector2 b, double t, Curve curve) => Lerp(a, b, t, curve);
    public static Vector3 adff(Vector3 a, Vector3 b, double t, Curve curve) => Lerp(a, b, t, curve);
    public static Color4 adfg(Color4 a, Color4 b, double t, Curve curve) => Lerp(a, b, t, curve);

    // The point on the segment from-to at eased progress t (not clamped).
    public static Vector2 EvaluateBezierAlpha(Vector2 from, Vector2 to, double t, Curve curve) => from + (to - from) * (float)curve(t);
}
