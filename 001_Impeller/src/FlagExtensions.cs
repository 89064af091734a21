/*
 * Extension methods on Anchor; each returns true when any bit in its mask is set.
 */
using System;

public static class FlagExtensions
{
    public static Boolean HasLowTwoBitsSet(this Anchor a)
    {
        return (Byte)((Byte)a & 3) != 0;
    }

    public static Boolean HasBits2And3Set(this Anchor a)
    {
        return (Byte)((Byte)a & 12) != 0;
    }
}
