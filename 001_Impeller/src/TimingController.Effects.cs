// The looping track on the reserved channel: a new one replaces the current one, and Resume
// starts the current one again after something (a fanfare) has played over it.
internal sealed partial class TimingController
{
    Notification playing;

    public void Enqueue(Notification notification)
    {
        playing = notification;
        ApplyTiming(notification);
    }

    public void Resume()
    {
        if (playing != null)
            ApplyTiming(playing);
    }
}
