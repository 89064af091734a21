using System.Collections.Generic;
using System.Linq;

/// <summary>
/// A hand's draw pile: loaded with the deck's units, drawn from the top (shuffled with the match's
/// random source when shuffling is on), played and discarded cards go back to the bottom. Each
/// card made gets an id unique in the match.
/// </summary>
internal sealed class DeckController
{
    private readonly Filter game;
    private readonly List<SpawnRecord> pile = new List<SpawnRecord>();
    private bool shuffle;

    public DeckController(Filter game, PlayerHand hand)
    {
        this.game = game;
    }

    public void SetShuffle(bool value) { shuffle = value; }

    public void Reset() { pile.Clear(); }

    public void Load(IEnumerable<Unit> units)
    {
        pile.AddRange(units.Select(CreateCard));
        if (shuffle)
            game.Random.Shuffle(pile);
    }

    public int Count() { return pile.Count; }

    public SpawnRecord CreateCard(Unit unit) { return new SpawnRecord(unit, game.NextCardId(), true, false); }

    public ItemQueue<SpawnRecord> Draw()
    {
        if (pile.Count == 0)
            return Maybe.Empty;
        SpawnRecord card = pile[0];
        pile.RemoveAt(0);
        return Maybe.Some(card);
    }

    public void Discard(SpawnRecord card) { pile.Add(card); }
}
