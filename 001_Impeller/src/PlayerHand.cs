/*
 * Holds one player's cards in GameConfig.RoundLimit slots, drawing from and discarding to a
 * DeckController, and tracks mana, energy, charge and overflow. Cards enter at slot 0 and push
 * existing cards right. A card pushed past the last slot is discarded and marks the hand
 * overflowed. DealInitialHand chooses the cards to load and how many to draw from the game mode
 * and the combatant's rules. Mana changes set a dirty flag that only CreateSnapshot clears.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Impeller;
internal sealed partial class PlayerHand : HandBase, IActor
{
    private readonly Filter game;
    private readonly DeckController deck;
    private readonly System.Collections.Generic.List<ItemQueue<SpawnRecord>> slots;
    /// <summary>
    /// This field is not readonly because the puzzle branch of DealInitialHand rewrites it before
    /// calling Reset.
    /// </summary>
    private int baseMana;
    public Presenter View;
    private readonly DeckDefinition definition;
    private int energy;
    private ItemQueue<Hero> hero;
    private int mana;
    private float charge;
    private bool overflowed;
    private bool dirty;
    private Unit[] deckCards = new Unit[0];
    public System.Tuple<ItemQueue<Formation>, ItemQueue<Formation>> Formations = System.Tuple.Create<ItemQueue<Formation>, ItemQueue<Formation>>(ItemQueue<Formation>.None(), ItemQueue<Formation>.None());
    public bool IsActive = true;
    public PlayerHand(Filter a, int b, int c, DeckDefinition h, ItemQueue<DeckFailure> r)
    {
        this.game = a;
        this.View = a.CreatePresenter(this);
        this.SetEnergy(b);
        this.deck = new DeckController(this.game, this);
        // Holds one empty entry per slot. The count must stay at RoundLimit, which DrawCard
        // asserts and RemoveCard's loop relies on.
        this.slots = System.Linq.Enumerable.ToList<ItemQueue<SpawnRecord>>(System.Linq.Enumerable.Repeat<ItemQueue<SpawnRecord>>(ItemQueue<SpawnRecord>.None(), GameConfig.RoundLimit));
        this.SetDirty(true);
        this.definition = h;
        // Both values must be set before Reset, which reads baseMana, and before any deal, which
        // reads the owner through Player().
        this.baseMana = c;
        this.Reset();
        if (r.HasValue()) {
            DeckFailure s = r.GetValue();
            // The hero is set before SetDeck, so DealInitialHand sees a hero and takes its default
            // branch.
            this.SetHero(Maybe.Some<Hero>(s.HeroFactory.Invoke()));
            this.SetMana(this.Mana() + s.BonusMana);
            this.SetDeck(s.Cards);
        }
    }
    [System.Runtime.CompilerServices.SpecialName]
    public override int Energy()
    {
        return this.energy;
    }
    private void SetEnergy(int a)
    {
        this.energy = a;
    }
    public ItemQueue<Hero> GetHero()
    {
        return this.hero;
    }
    private void SetHero(ItemQueue<Hero> a)
    {
        this.hero = a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public int Mana()
    {
        return this.mana;
    }
    private void SetMana(int a)
    {
        this.mana = a;
    }
    public float GetCharge()
    {
        return this.charge;
    }
    public void SetCharge(float a)
    {
        this.charge = a;
    }
    public bool IsOverflowed()
    {
        return this.overflowed;
    }
    public void SetOverflowed(bool a)
    {
        this.overflowed = a;
    }
    public bool IsDirty()
    {
        return this.dirty;
    }
    private void SetDirty(bool a)
    {
        this.dirty = a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public override Team Player()
    {
        return this.definition.Owner;
    }
    public bool HasNoHero()
    {
        return !this.GetHero().HasValue();
    }
    public bool HasDuplicateOwner()
    {
        // Counts every hand in the game state with this owner, so a result above one means another
        // hand shares it.
        int b = this.game.GetGameState().Hands().Where(a => a.Player() == this.Player()).Count<PlayerHand>();
        return b > 1;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public override IdRange PlayerStatus()
    {
        return this.game.GetCombatant().GetRules(this.game.GetMode()).Statuses[this.Player()];
    }
    public ReadOnlyList<ItemQueue<SpawnRecord>> ListSlots()
    {
        return new ReadOnlyList<ItemQueue<SpawnRecord>>(this.slots);
    }
    public DeckDefinition GetDefinition()
    {
        return this.definition;
    }
    public void Reset()
    {
        this.SetMana(this.baseMana);
        // Skirmish and Nemesis scale starting mana and truncate toward zero. For example, 7 base
        // mana with a multiplier of 1.25 gives 8.
        if (this.game.GetMode() == GameMode.Skirmish || this.game.GetMode() == GameMode.Nemesis) {
            this.SetMana((int)(this.Mana() * this.game.ManaMultiplier(this)));
        }
        this.SetCharge(0f);
    }
    public void SetDeck(System.Collections.Generic.IEnumerable<Unit> a)
    {
        this.deckCards = a.ToArray<Unit>();
        this.DealInitialHand();
    }
    public void DealInitialHand()
    {
        // Every slot is emptied into the deck's discard before the deck is reset and reloaded.
        this.ClearHand();
        int b;
        // A campaign hand without a hero draws Priority cards and shuffles only when the options
        // allow retreat.
        if (this.HasNoHero() && this.game.GetMode() == GameMode.Campaign && this.game.GetCombatant().Options.HasValue()) {
            Combatant.PlayOptions c = this.game.GetCombatant().Options.GetValue();
            this.deck.SetShuffle(c.AllowRetreat);
            this.deck.Reset();
            this.deck.Load(this.deckCards);
            b = c.Priority;
        } else {
            if (this.HasNoHero() && this.game.GetMode() == GameMode.Puzzle && this.game.GetCombatant().PuzzleRules.HasValue()) {
                this.deck.SetShuffle(false);
                this.deck.Reset();
                Combatant.PuzzleState h = this.game.GetCombatant().PuzzleRules.GetValue();
                Unit[] r;
                // When another hand shares this owner, the puzzle's target cards and count are
                // used; otherwise its start cards and count are used.
                if (this.HasDuplicateOwner()) {
                    r = h.TargetCards;
                    this.baseMana = h.TargetCount;
                } else {
                    r = h.StartCards;
                    this.baseMana = h.StartCount;
                }
                this.deck.Load(r);
                b = this.deck.Count();
                // Base mana becomes the count plus each card's cost and its parent's cost, with
                // missing costs counted as zero. For example, a count of 2 with cards costing 3
                // and 1, where the second has a parent costing 2, gives 8. Reset then applies the
                // new base.
                this.baseMana += r.Select(a => a.Cost.GetValueOrDefault(0) + a.Parent.MapOr<int>(0, p => p.Cost.GetValueOrDefault(0))).Sum();
                this.Reset();
            } else {
                this.deck.SetShuffle(true);
                this.deck.Reset();
                this.deck.Load(this.deckCards);
                b = GameConfig.LivesPerRound;
            }
        }
        // Once the deck is empty, a draw adds no card. Draws beyond the slot count push earlier
        // cards out as overflow.
        for (int s = 0; s < b; s++) {
            this.DrawCard();
        }
    }
    public override void GainMana(int a, bool b)
    {
        Assert.IsTrue(a >= 0, StringTable.Get(-160810299));
        // Mana is capped at GameConfig.HintCooldown, but OnManaGained below receives the requested
        // amount, not the capped gain.
        this.SetMana(System.Math.Min(this.Mana() + a, GameConfig.HintCooldown));
        this.SetDirty(true);
        if (b) {
            if (this.game.GetMode() == GameMode.Campaign || this.game.GetMode() == GameMode.GrudgeMatch) {
                // Gains are reported only when b is true, the mode is Campaign or GrudgeMatch, and
                // this hand is not on the combatant's team.
                if (this.Player() != this.game.GetCombatant().Team) {
                    this.game.OnManaGained(a);
                }
            }
        }
    }
    public void SpendMana(int a)
    {
        Assert.IsTrue(a >= 0, StringTable.Get(-160810307));
        Assert.IsTrue(a <= this.Mana(), StringTable.Get(-160810349));
        this.SetMana(this.Mana() - a);
        this.SetDirty(true);
    }
    public ItemQueue<SpawnRecord> FindCardById(int a)
    {
        int b = a;
        return MathUtil.FirstOrNone<SpawnRecord>(MathUtil.Values<SpawnRecord>(this.slots).Where(c => c.Id == b));
    }
    public ReadOnlyList<SpawnRecord> GetCards()
    {
        return new ReadOnlyList<SpawnRecord>(MathUtil.Values<SpawnRecord>(this.ListSlots()).ToArray<SpawnRecord>());
    }
    public void RemoveCard(SpawnRecord a)
    {
        Assert.IsTrue(MathUtil.Values<SpawnRecord>(this.ListSlots()).Contains(a), StringTable.Get(-160810382));
        for (int b = 0; b < GameConfig.RoundLimit; b++) {
            ItemQueue<SpawnRecord> c = this.slots[b];
            // Every slot holding the card is cleared, but the deck receives the card only once.
            if (c.HasValue() && c.GetValue() == a) {
                this.slots[b] = Maybe.Empty;
            }
        }
        this.deck.Discard(a);
    }
    public void ClearHand()
    {
        // The slots are copied to an array first because RemoveCard empties slots while the loop
        // runs.
        foreach (SpawnRecord a in MathUtil.Values<SpawnRecord>(this.slots).ToArray<SpawnRecord>()) {
            this.RemoveCard(a);
        }
    }
    public void PlayCard(SpawnRecord a)
    {
        this.RemoveCard(a);
        // Playing a card with a parent puts a new card for that parent at the front of the hand.
        if (a.Unit.Parent.HasValue()) {
            Unit b = a.Unit.Parent.GetValue();
            SpawnRecord c = this.deck.CreateCard(b);
            this.InsertAt(c, 0);
        }
        if (a.Unit.DrawsCard) {
            this.DrawCard();
            this.game.HandChanged = true;
        }
    }
    public void AddToHand(Unit a)
    {
        this.InsertAt(this.deck.CreateCard(a), 0);
        this.game.HandChanged = true;
    }
    public bool DrawCard()
    {
        Assert.IsTrue(this.slots.Count == GameConfig.RoundLimit, StringTable.Get(-160810460));
        ItemQueue<SpawnRecord> a = this.deck.Draw();
        if (a.HasValue()) {
            this.InsertAt(a.GetValue(), 0);
            return true;
        }
        return false;
    }
    private void InsertAt(SpawnRecord a, int b)
    {
        // The recursion shifts each occupied slot one place right. For example, inserting X into
        // [A, B, empty] gives [X, A, B]. A card pushed past the last slot goes back to the deck.
        if (b >= this.slots.Count) {
            this.deck.Discard(a);
            this.SetOverflowed(true);
            return;
        }
        ItemQueue<SpawnRecord> c = this.slots[b];
        if (c.HasValue()) {
            this.InsertAt(this.slots[b].GetValue(), b + 1);
        }
        this.slots[b] = a;
    }
    public bool TryPromoteFifthCard()
    {
        // Needs at least one mana, a card in slot 4, and therefore at least five slots. Slot 4 is
        // emptied before the card moves to slot 0, so the shift stops there without overflow.
        // Nothing is spent when the method returns false.
        if (this.Mana() >= 1) {
            SpawnRecord a;
            ItemQueue<SpawnRecord> b = this.slots[4];
            if (b.HasValue()) {
                this.SpendMana(1);
                a = this.slots[4].GetValue();
                this.slots[4] = Maybe.Empty;
                this.InsertAt(a, 0);
                return true;
            }
        }
        return false;
    }
    public HandSnapshot CreateSnapshot()
    {
        // Clears the flag that the constructor, GainMana and SpendMana set. Hand changes that
        // don't touch mana leave the flag as it is.
        this.SetDirty(false);
        return new HandSnapshot {Strength = game.EvaluateHand(this),
        Mana = Mana(),
        CardCount = this.ListSlots().Where(a => a.HasValue()).Count<ItemQueue<SpawnRecord>>()
        };
    }
}
