using System;

public sealed partial class StateMachine
{
    /// <summary>
    /// The game clock moves by the frame's seconds (a fixed step while frames are recorded), so
    /// scenes animated from GameState.Elapsed move with the frames drawn; the scene's tick
    /// handlers get the same seconds as the frame tick.
    /// </summary>
    partial void AdvanceClock(double elapsed)
    {
        GameState.Elapsed += TimeSpan.FromSeconds(elapsed);
        HandleEvent(new UniformScaleTransform(elapsed));
    }
}
