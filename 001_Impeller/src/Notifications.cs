/// <summary>
/// The style a combatant keeps when its encounter sets none. No track is named the standard one,
/// so it plays nothing.
/// </summary>
public static class Notifications
{
    public static readonly Notification Standard = SoundCues.Silence;
}
