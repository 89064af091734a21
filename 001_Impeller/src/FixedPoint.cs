using System;

/// <summary>
/// A level on the mixer's integer scale, where One is full volume.
/// </summary>
public struct FixedPoint
{
    public const int One = 128;
    public readonly int Raw;

    public FixedPoint(int raw)
    {
        Raw = raw;
    }

    public static FixedPoint FromFloat(float value) => new FixedPoint((int)Math.Round(value * One));

    public float ToFloat() => Raw / (float)One;
}
