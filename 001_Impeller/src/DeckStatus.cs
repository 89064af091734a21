global using gkw = DeckStatus;

// What a lobby player is doing; NotBusy (the lobby's Unknown) is the default.
public enum DeckStatus
{
    NotBusy,
    OpponentChallenge,
    PlayingAMission,
    EditingDeck,
    ViewingCards,
    ViewingStory,
    Unknown = NotBusy,
}
