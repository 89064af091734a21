using System;

/// <summary>
/// Easing curves: each maps progress 0..1 to eased progress, with 0 at 0 and 1 at 1.
/// </summary>
public static class Easings
{
    public static readonly Curve Linear = t => t;
    /// <summary>Holds the start value until the very end.</summary>
    public static readonly Curve StepEnd = t => t < 1.0 ? 0.0 : 1.0;
    public static readonly Curve EaseInCubic = t => t * t * t;
    public static readonly Curve EaseOutCubic = t => 1.0 - (1.0 - t) * (1.0 - t) * (1.0 - t);
    public static readonly Curve EaseInOutSine = t => (1.0 - Math.Cos(Math.PI * t)) / 2.0;
    public static readonly Curve QuadOut = t => 1.0 - (1.0 - t) * (1.0 - t);
    public static readonly Curve EaseOut = QuadOut;
    public static readonly Curve agfy = EaseOutCubic;
}
