public sealed partial class GameClock {
    /// <summary>
    /// Called once a frame with the seconds it took; moves the speed scale along its rate.
    /// </summary>
    public void AddFrame(double seconds) => Advance(seconds);
}
