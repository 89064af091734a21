using System.Collections.Generic;
using Impeller;

/// <summary>
/// A hand's draw pile: loaded from the deck's cards (shuffled or in order), drawn from the top,
/// discarded cards going back under it. Each card made gets the next id of this pile.
/// </summary>
internal sealed class DeckController
{
    private readonly List<Unit> pile = new List<Unit>();
    private readonly RandomSource random = new RandomSource();
    private bool shuffle;
    private int nextId;

    public DeckController(Filter game, PlayerHand hand)
    {
    }

    public void SetShuffle(bool value) => shuffle = value;

    public void Reset() => pile.Clear();

    public void Load(Unit[] cards)
    {
        pile.AddRange(cards);
        if (shuffle)
            random.Shuffle(pile);
    }

    public int Count() => pile.Count;

    public SpawnRecord CreateCard(Unit unit) => new SpawnRecord(unit, nextId++, true, false);

    public ItemQueue<SpawnRecord> Draw()
    {
        if (pile.Count == 0)
            return Maybe.Empty;
        Unit top = pile[0];
        pile.RemoveAt(0);
        return CreateCard(top);
    }

    public void Discard(SpawnRecord card) => pile.Add(card.Unit);
}
