using Impeller;

public static class SoundCues
{
    /// <summary>The cue of things that make no sound.</summary>
    public static readonly Notification Silence = new SilentCue();

    private sealed class SilentCue : Notification
    {
        public override void Play(Vector3 position = default(Vector3))
        {
        }
    }
}
