/// <summary>
/// Plays sound cues, one cue or one picked from a set of variants.
/// </summary>
public static partial class Audio
{
    /// <summary>The channel kept for the looping ambience.</summary>
    public const int AmbienceChannel = 0;

    private static readonly RandomSource random = new RandomSource();

    public static void Play(Notification sound)
    {
        sound.Play();
    }

    public static void Play(Notification[] sounds)
    {
        Pick(sounds).Play();
    }

    public static void iok(Notification sound) => Play(sound);

    /// <summary>One of the variants, each as likely; an empty set is silent.</summary>
    public static Notification Pick(Notification[] sounds)
    {
        return sounds.Length == 0 ? SoundCues.Silence : random.Pick(sounds);
    }

    public static Notification ioj(Notification[] sounds) => Pick(sounds);

    /// <summary>
    /// Fades the ambience loop in over the given seconds on the ambience channel, replacing the one
    /// there. A cue that is not an opened sound leaves the channel as it is.
    /// </summary>
    public static void FadeToAmbience(float seconds, Notification loop)
    {
        (loop as NativeEffect)?.SetParameter(AmbienceChannel, -1, (int)(seconds * 1000f));
    }
}
