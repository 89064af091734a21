/// <summary>
/// The decks EncounterScripts names that no table here fills: blank, with no title text and no
/// units. EmptyDeck is the empty entry.
/// </summary>
internal static partial class Definitions
{
    public static DeckFailure EmptyDeck => EmptyDefinition;

    public static readonly DeckFailure BombDefinition = Blank();
    public static readonly DeckFailure MaskDefinition = Blank();
    public static readonly DeckFailure RopeDefinition = Blank();
    public static readonly DeckFailure RuneDefinition = Blank();
    public static readonly DeckFailure TorchDefinition = Blank();

    static DeckFailure Blank() => new DeckFailure { Title = string.Empty, Units = new Unit[0] };
}
