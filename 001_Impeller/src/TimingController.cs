internal sealed partial class TimingController
{
    public void SetStyle(Notification notification) => Enqueue(notification);

    public void ResetStyle()
    {
        // Clearing the track first means a later Resume replays nothing, then timing resets.
        playing = null;
        ResetTiming();
    }
}
