using System;

/// <summary>The names MatchSession uses for the hand's presenter and deck options, and the deck it played.</summary>
internal sealed partial class PlayerHand
{
    public bool UsesFirstDeck = true;

    public Presenter Controller => View;

    public Tuple<ItemQueue<Formation>, ItemQueue<Formation>> DeckOptions
    {
        get { return Formations; }
        set { Formations = value; }
    }
}
