/// <summary>
/// How a unit leaves the board: Hop moves it in its own idle pose, as a hopping unit moves, without
/// the run pose or its sound; None runs.
/// </summary>
internal static class MotionStyle
{
    public const TransitionFlags None = TransitionFlags.None;
    public const TransitionFlags Hop = TransitionFlags.Walk;
}
