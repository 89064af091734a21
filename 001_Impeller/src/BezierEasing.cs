using System;
using Impeller;

/// <summary>
/// A cubic bezier easing from (0,0) to (1,1) with two control points, as in CSS cubic-bezier.
/// </summary>
public sealed class BezierEasing
{
    readonly Vector2 first;
    readonly Vector2 second;

    public BezierEasing(Vector2 first, Vector2 second)
    {
        this.first = first;
        this.second = second;
    }

    /// <summary>The eased value between from.Y and to.Y at progress t.</summary>
    public double ComputeOnAlpha(Vector2 from, Vector2 to, double t)
    {
        return from.Y + (to.Y - from.Y) * Ease(MathUtil.Clamp(0.0, 1.0, t));
    }

    static double Bezier(double a, double b, double s)
    {
        double u = 1.0 - s;
        return 3.0 * u * u * s * a + 3.0 * u * s * s * b + s * s * s;
    }

    // x(s) rises monotonically when the control points' X lie in [0,1], so bisection finds s.
    double Ease(double x)
    {
        double low = 0.0, high = 1.0;
        for (int i = 0; i < 40; i++)
        {
            double mid = (low + high) / 2.0;
            if (Bezier(first.X, second.X, mid) < x) low = mid; else high = mid;
        }
        return Bezier(first.Y, second.Y, (low + high) / 2.0);
    }
}
