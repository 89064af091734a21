/*
 * Holds one session's deck and activity state as a protobuf contract and reduces it to a single
 * UiState for display. ComputeState checks the target first, then the deck choice status, then the
 * current activity, so each earlier check overrides the later ones. Equals and GetHashCode cover
 * Status, OptionalTarget, Activity, IsReady, IsLocked, Items and the private seed but leave
 * IsDirty out, so two sessions differing only in IsDirty compare equal. The seed is stored as a
 * raw ulong and reaches callers only through the Flags wrapper.
 */
using System;

[ProtoBuf.ProtoContract]
internal sealed partial class GameSession
{
    [ProtoBuf.ProtoMember(2)]
    public DeckChoiceState Status;
    [ProtoBuf.ProtoMember(3)]
    public ItemQueue<Team> OptionalTarget;
    [ProtoBuf.ProtoMember(4)]
    public DeckStatus Activity;
    [ProtoBuf.ProtoMember(5)]
    public bool IsReady;
    [ProtoBuf.ProtoMember(6)]
    public bool IsLocked;
    [ProtoBuf.ProtoMember(8)]
    private ulong seed;
    [ProtoBuf.ProtoMember(9)]
    public bool IsDirty;
    /// <summary>
    /// Member number 7 is declared after 8 and 9, which protobuf allows because it matches fields
    /// by number, not by order. The field starts as an empty array rather than null, because
    /// Array.ConvertAll in GetHashCode throws on a null array.
    /// </summary>
    [ProtoBuf.ProtoMember(7)]
    public Combatant[] Items = new Combatant[0];
    
    public GameSession ()
    {
    }
    
    public Flags GetSeed ()
    {
        return new Flags(this.seed);
    }
    
    public void SetSeed (Flags value)
    {
        this.seed = value.afeu;
    }
    
    public UiState ComputeState ()
    {
        if (!this.OptionalTarget.iyg()) {
            return UiState.NoTarget;
        }
        // Any of these four Status values overrides the activity switch below. Activity still
        // picks between the two results: Status NotChosen with Activity PlayingAMission gives
        // ChoosingDeck, while Activity EditingDeck gives EditingDeck.
        if (this.Status == DeckChoiceState.NotChosen || this.Status == DeckChoiceState.ChosenButHasInvalidFactions || this.Status == DeckChoiceState.SecondDeckRequiredButNotChosen || this.Status == DeckChoiceState.SecondDeckRequiredButMismatched) {
            if (this.Activity != DeckStatus.EditingDeck) {
                return UiState.ChoosingDeck;
            }
            return UiState.EditingDeck;
        }
        switch (this.Activity) {
        case DeckStatus.PlayingAMission:
            return UiState.PlayingMission;
        case DeckStatus.EditingDeck:
            return UiState.EditingDeck;
        case DeckStatus.ViewingCards:
            return UiState.ViewingCards;
        case DeckStatus.ViewingStory:
            return UiState.ViewingStory;
        // Any DeckStatus value not listed above maps to Idle.
        default:
            return UiState.Idle;
        }
    }
    
    public override bool Equals (object obj)
    {
        GameSession other = obj as GameSession;
        // Returns false for null or for any object that is not a GameSession. Items is compared
        // through MathUtil.adef rather than by the array's own reference equality.
        return other != null && (this.Status.Equals(other.Status) && this.OptionalTarget.Equals(other.OptionalTarget) && this.Activity.Equals(other.Activity) && this.IsReady.Equals(other.IsReady) && this.IsLocked.Equals(other.IsLocked) && MathUtil.adef<Combatant>(this.Items, other.Items) && this.seed.Equals(other.seed));
    }
    
    public override int GetHashCode ()
    {
        // Null Items elements hash as 0. The per-item hashes are folded by MathUtil.adeh into one
        // value, which is then combined with the other field hashes.
        return MathUtil.adeh(new int[] {this.Status.GetHashCode(), this.OptionalTarget.GetHashCode(), this.Activity.GetHashCode(), this.IsReady.GetHashCode(), this.IsLocked.GetHashCode(), MathUtil.adeh(Array.ConvertAll(this.Items, item => item == null ? 0 : item.GetHashCode())), this.seed.GetHashCode()});
    }
}
