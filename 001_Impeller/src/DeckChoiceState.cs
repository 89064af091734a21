/// <summary>
/// NotChosen and Unknown alias NoneChosen (0), so they compare equal.
/// </summary>
public enum DeckChoiceState
{
    NoneChosen,
    Chosen,
    SpecifiedByMission,
    ChosenButHasInvalidFactions,
    SecondDeckRequiredButNotChosen,
    SecondDeckRequiredButMismatched,
    NotChosen = NoneChosen,
    Unknown = NoneChosen,
}
