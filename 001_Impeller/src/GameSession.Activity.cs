/// <summary>
/// aety is the other spelling of Activity (DeckChoice.ToSnapshot, the lobby's seat status).
/// </summary>
internal sealed partial class GameSession
{
    public DeckStatus aety { get => Activity; set => Activity = value; }
}
