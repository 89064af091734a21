internal sealed partial class TimingController
{
    public void SetStyle(Notification notification) => ApplyTiming(notification);

    public void ResetStyle() => ResetTiming();
}
