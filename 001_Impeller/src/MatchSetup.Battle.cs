using ProtoBuf;

partial class MatchSetup
{
    /// <summary>The level being played, as the match report names it.</summary>
    [ProtoMember(4)] public int LevelId;
    /// <summary>The comic shown before the match starts.</summary>
    [ProtoMember(5)] public ItemQueue<Player> Intro = Maybe.Empty;
    /// <summary>The seats, in seat order, as the match defines them.</summary>
    [ProtoMember(6)] public DeckDefinition[] Seats = new DeckDefinition[0];

    /// <summary>The mode, as the rules GetTheme picks are keyed.</summary>
    public GameMode ThemeId => Mode;
}
