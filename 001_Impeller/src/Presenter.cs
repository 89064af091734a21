/// <summary>
/// A hand's orders on the server side: the cards it plays, the unit it targets and its hold on the
/// turn. Each goes through the match engine, which checks it against the rules.
/// </summary>
internal sealed class Presenter
{
    private readonly Filter game;
    private readonly PlayerHand hand;

    public bool IsHolding { get; private set; }

    public Presenter(Filter game, PlayerHand hand)
    {
        this.game = game;
        this.hand = hand;
    }

    public void PlayCard(SpawnRecord card, IEntryKey[] targets) { game.PlayCard(hand, card, targets); }

    public void SetTarget(UnitView unit, SpawnMode mode) { game.SetTarget(hand, unit, mode); }

    /// <summary>A hold ends the hand's part of the turn; once every seated hand holds, the turn ends.</summary>
    public void SetHold(bool hold)
    {
        IsHolding = hold;
        game.NeedsSync = true;
    }
}
