partial class BattleView
{
    /// <summary>The countdown StartCountdown runs; Stop clears it.</summary>
    public BattleView Countdown => this;

    public void Stop()
    {
        this.countdown = Maybe.Empty;
    }
}
