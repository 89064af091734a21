/// <summary>
/// Counts quarter turns from 0 to 3, with alias names sharing values.
/// </summary>
public enum QuarterTurns
{
    Zero,
    One,
    Two,
    Three,
    None = Zero,
    Quarter = One,
    Half = Two,
    ThreeQuarters = Three,
}
