using System;

// An angle in degrees. Values are kept as given, not wrapped: emitters use 360 and -180..180 as
// ranges. Its explicit float conversions are in degrees; jl carries the same angle in radians.
public struct Angle : IEquatable<Angle>
{
    public readonly float Degrees;

    public Angle(float degrees)
    {
        Degrees = degrees;
    }

    public static explicit operator Angle(float degrees) => new Angle(degrees);
    public static explicit operator float(Angle angle) => angle.Degrees;

    public static Angle operator +(Angle a, Angle b) => new Angle(a.Degrees + b.Degrees);
    public static Angle operator -(Angle a, Angle b) => new Angle(a.Degrees - b.Degrees);
    public static Angle operator -(Angle a) => new Angle(-a.Degrees);
    public static Angle operator *(float scale, Angle a) => new Angle(scale * a.Degrees);
    public static Angle operator *(Angle a, float scale) => new Angle(scale * a.Degrees);
    public static Angle operator /(Angle a, float divisor) => new Angle(a.Degrees / divisor);
    public static bool operator ==(Angle a, Angle b) => a.Degrees == b.Degrees;
    public static bool operator !=(Angle a, Angle b) => !(a == b);

    public bool Equals(Angle other) => this == other;
    public override bool Equals(object obj) => obj is Angle other && this == other;
    public override int GetHashCode() => Degrees.GetHashCode();
    public override string ToString() => Degrees + "°";
}
