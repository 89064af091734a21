/*
 * Holds one slot's deck selection and works out whether the slot can be used. A slot is made
 * either from a deck or from a failure, and the failure path at once chooses a mission formation
 * built from the failure. The Choose and Clear methods keep the choice and its two flags in step.
 * GetChoiceState turns them into a DeckChoiceState, which CanUse and ToSnapshot build on.
 */
using System;
using System.Linq;

internal sealed class DeckChoice {
    /// <summary>
    /// The constructor gives every field an empty or neutral value except Deck and IsSpecified,
    /// which the factories set.
    /// </summary>
    private DeckChoice(int slot) { SetSlot(slot); Mission = (ItemQueue<Team>)Maybe.Empty; Failure = (ItemQueue<DeckFailure>)Maybe.Empty; IsPrivate = false; Status = DeckStatus.NotBusy; Cards = new Combatant[0]; Owners = new Player[0]; IsLocked = false; ClearChoice(); ClearSecondChoice(); } private int slot; private ItemQueue<Formation> choice; private bool isSpecifiedByMission; private bool hasInvalidFactions; public ItemQueue<Team> Mission; public ItemQueue<Flags> Deck; public ItemQueue<DeckFailure> Failure; public bool IsPrivate; public DeckStatus Status; public Combatant[] Cards; public Player[] Owners; public bool IsLocked; private ItemQueue<Formation> secondChoice; public bool IsSpecified;

private void SetSlot(int value) {
    slot = value;
}
public int Slot2() {
    return slot;
}

private void SetChoice(ItemQueue<Formation> value) {
    choice = value;
}

public ItemQueue<Formation> Choice2() {
    return choice;
}

private void SetIsSpecifiedByMission(bool value) {
    isSpecifiedByMission = value;
}

public bool IsSpecifiedByMission2() {
    return isSpecifiedByMission;
}

private void SetHasInvalidFactions(bool value) {
    hasInvalidFactions = value;
}

public bool HasInvalidFactions2() {
    return hasInvalidFactions;
}

private void SetSecondChoice(ItemQueue<Formation> value) {
    secondChoice = value;
}

public ItemQueue<Formation> SecondChoice2() {
    return secondChoice;
}
/// <summary>
/// True when Failure holds a value, so a failure slot counts as already having its second deck and
/// GetChoiceState never asks it for one.
/// </summary>
public bool HasSecondDeck() {
    return this.Failure.iyg();
}

/// <summary>
/// A CreateFromDeck slot stays unusable until something sets IsSpecified. A CreateFailure slot is
/// SpecifiedByMission and specified, so it passes while NotBusy.
/// </summary>
public bool CanUse(bool needsSecondDeck) {
    DeckChoiceState state = this.GetChoiceState(needsSecondDeck);
    if (this.Status == DeckStatus.NotBusy && (state == DeckChoiceState.Chosen || state == DeckChoiceState.SpecifiedByMission)) {
        return this.IsSpecified;
    }
    return false;
}

/// <summary>
/// The field pairs differ in name: IsReady comes from HasSecondDeck, IsLocked from IsPrivate and
/// IsDirty from IsLocked. The seed is the deck's afeu, or 0 when Deck is empty.
/// </summary>
public GameSession ToSnapshot(bool needsSecondDeck) {
    GameSession session = new GameSession();
    session.Status = this.GetChoiceState(needsSecondDeck);
    session.OptionalTarget = this.Mission;
    session.aety = this.Status;
    session.IsReady = this.HasSecondDeck();
    session.IsLocked = this.IsPrivate;
    session.Items = this.Cards;
    session.SetSeed(new Flags(this.Deck.iyp<ulong>((Flags flags) => { return flags.afeu; }).iym(0ul)));
    session.IsDirty = this.IsLocked;
    return session;
}

public static DeckChoice CreateFromDeck(int slot, Flags deck, bool isPrivate) { DeckChoice choice = new DeckChoice(slot); choice.SetSlot(slot); choice.Mission = (ItemQueue<Team>)Maybe.Empty; choice.Deck = Maybe.Some<Flags>(deck); choice.Failure = (ItemQueue<DeckFailure>)Maybe.Empty; choice.IsPrivate = isPrivate; choice.Status = DeckStatus.NotBusy; choice.IsSpecified = false; return choice; }

public static DeckChoice CreateFailure(int slot, DeckFailure failure) { DeckChoice choice = new DeckChoice(slot); choice.SetSlot(slot); choice.Mission = (ItemQueue<Team>)Maybe.Empty; choice.Deck = (ItemQueue<Flags>)Maybe.Empty; choice.Failure = (ItemQueue<DeckFailure>)failure; choice.IsPrivate = false; choice.Status = DeckStatus.NotBusy; choice.IsSpecified = true; choice.ChooseMission(new Formation { Name = string.Format(LocalizedStrings.Translate(StringTable.jmv(-160820705), null), failure.izo), Units = System.Linq.Enumerable.ToList<Unit>(failure.izp) }); return choice; }

/// <summary>
/// Checks run in priority order: a required but missing second choice, then no first choice, then a
/// mismatch, then mission, invalid factions and plain Chosen. For example, needsSecondDeck with no
/// Failure and no second choice gives SecondDeckRequiredButNotChosen even when a first deck is
/// chosen.
/// </summary>
public DeckChoiceState GetChoiceState(bool needsSecondDeck) { ItemQueue<Formation> second; if (needsSecondDeck && !this.HasSecondDeck()) { second = this.SecondChoice2(); if (!second.iyg()) { return DeckChoiceState.SecondDeckRequiredButNotChosen; } } ItemQueue<Formation> first = this.Choice2(); if (first.iyg()) { if (needsSecondDeck && !this.HasSecondDeck()) { if (!this.DecksMatch(this.Choice2().iyi(), this.SecondChoice2().iyi())) { return DeckChoiceState.SecondDeckRequiredButMismatched; } } if (this.IsSpecifiedByMission2()) { return DeckChoiceState.SpecifiedByMission; } if (this.HasInvalidFactions2()) { return DeckChoiceState.ChosenButHasInvalidFactions; } return DeckChoiceState.Chosen; } return DeckChoiceState.NoneChosen; }

private bool DecksMatch(Formation first, Formation second) { return true; }
/// <summary>
/// ClearChoice and the three Choose methods each set the choice and both flags together, so the
/// mission and invalid-factions flags are never both true.
/// </summary>
public void ClearChoice() { this.SetChoice((ItemQueue<Formation>)Maybe.Empty); this.SetIsSpecifiedByMission(false); this.SetHasInvalidFactions(false); }

public void ChooseWithInvalidFactions(Formation formation) { this.SetChoice(Maybe.Some<Formation>(formation)); this.SetIsSpecifiedByMission(false); this.SetHasInvalidFactions(true); }

public void ChooseDeck(Formation formation) { this.SetChoice(Maybe.Some<Formation>(formation)); this.SetIsSpecifiedByMission(false); this.SetHasInvalidFactions(false); }

public void ChooseMission(Formation formation) { this.SetChoice(Maybe.Some<Formation>(formation)); this.SetIsSpecifiedByMission(true); this.SetHasInvalidFactions(false); }

/// <summary>
/// The second choice is independent of the first, and ClearChoice leaves it untouched.
/// </summary>
public void AssignSecondChoice(Formation formation) { this.SetSecondChoice((ItemQueue<Formation>)formation); }

public void ClearSecondChoice() { this.SetSecondChoice((ItemQueue<Formation>)Maybe.Empty); } }
