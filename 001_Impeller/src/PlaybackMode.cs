/// <summary>
/// Direction of play: forward, backward, or alternating between the two on successive passes.
/// </summary>
public enum PlaybackMode
{
    Forward,
    Reversed,
    BackThenForth,
    ForthThenBack,
    Reverse = Reversed
}
