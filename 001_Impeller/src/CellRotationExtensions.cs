/// <summary>
/// Turns QuarterTurns values with modulo 4 arithmetic, on the assumption that they run 0 to 3, and
/// converts them to angles in 90 degree steps.
/// </summary>
public static class CellRotationExtensions
{
    public static QuarterTurns NextRotation(this QuarterTurns rotation)
    {
        return (QuarterTurns)(((int)rotation + 1) % 4);
    }

    public static QuarterTurns PreviousRotation(this QuarterTurns rotation)
    {
        // Adding 3 instead of subtracting 1 keeps the value non-negative, so 0 becomes 3.
        return (QuarterTurns)(((int)rotation + 3) % 4);
    }

    public static QuarterTurns OppositeRotation(this QuarterTurns rotation)
    {
        // Gives the turn that undoes this one: 1 becomes 3, and 0 stays 0.
        return (QuarterTurns)(((4 - (int)rotation) % 4));
    }

    public static Angle ToAngle(this QuarterTurns rotation)
    {
        return (Angle)(90f * (int)rotation);
    }
}
