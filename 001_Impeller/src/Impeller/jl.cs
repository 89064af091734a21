using System;

// An angle in radians; its float conversions are in radians.
public struct jl
{
    public readonly float Radians;

    public jl(float radians)
    {
        Radians = radians;
    }

    public static explicit operator jl(Angle angle) => new jl((float)angle * (float)(Math.PI / 180.0));
    public static explicit operator float(jl angle) => angle.Radians;
}
