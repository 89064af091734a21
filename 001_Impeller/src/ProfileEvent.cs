/// <summary>
/// The events reported to analytics.
/// </summary>
public enum ProfileEvent
{
    ProfileCreate,
    ProfileDelete,
    OpenStory,
    LeaveStoryPage,
    EnterDeckList,
    DeckListClosed,
    MatchEnded,
    FlagHandHotkeys
}
