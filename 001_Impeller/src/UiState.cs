/// <summary>
/// What a player's lobby seat is doing, as GameSession.ComputeState reports it.
/// </summary>
public enum UiState
{
    NoTarget,
    ChoosingDeck,
    EditingDeck,
    PlayingMission,
    ViewingCards,
    ViewingStory,
    Idle
}
