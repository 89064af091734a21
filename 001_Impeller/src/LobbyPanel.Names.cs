global using ClosedReason = LobbyPanel.cna;

partial class LobbyPanel
{
    /// <summary>
    /// A seat's standing as the team column shows it: no team yet, away on another screen, or
    /// whether its deck can play the mission. Friendly is the status of a seat nobody holds.
    /// </summary>
    public enum cna
    {
        Unknown,
        PortraitHasCorrectColor,
        DeckIsValid,
        DeckIsInvalid,
        Friendly = Unknown
    }
}
