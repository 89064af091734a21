/*
 * Models one board tile. Its fixed traits come from a DeckDefinition, and an optional HandSnapshot
 * occupant supplies its key, scale and stack values. The shared GameContext is queried for the
 * theme colour, matching resources and sibling tiles.
 */
using System;
using System.Linq;

// A single tile in the game-data model
internal sealed partial class Tile : IActor
{
    readonly GameContext context;
    readonly int index;
    readonly DeckDefinition definition;
    ItemQueue<HandSnapshot> occupant;
    public Tile(GameContext context, int index, DeckDefinition definition)
    {
        this.context = context;
        this.index = index;
        this.definition = definition;
        this.occupant = (ItemQueue<HandSnapshot>)Maybe.Empty;
    }

    public int Index() { return this.index; }

    public Team Category() { return this.definition.Team; }

    /// <summary>
    /// IsFree is defined as not Blocked, so IsFree and IsBlocked always give opposite answers.
    /// </summary>
    public bool IsFree() { return !this.definition.Blocked; }

    public IdRange Colour() { return this.context.Settings().GetTheme(this.context.Session().ThemeId).Ranges[this.Category()]; }

    /// <summary>
    /// With no occupant the score falls back to 0.
    /// </summary>
    public int Score()
    {
        return occupant.Map((snapshot) =>
        {
            return snapshot.Key;
        }).IfEmpty(0);
    }

    /// <summary>
    /// Unlike Score, this keeps the empty case, returning an empty value when there is no occupant.
    /// </summary>
    public ItemQueue<float> GetScales()
    {
        return this.occupant.Map<float>((Func<HandSnapshot, float>)(snapshot => snapshot.Value));
    }

    public int GetTotalScore()
    {
        return this.occupant.Map<int>((Func<HandSnapshot, int>)(snapshot => snapshot.Stack)).IfEmpty(0);
    }

    public int CountMatching()
    {
        // Counts the resources whose trigger is the captureTrigger instance itself, compared by
        // reference, and whose teams include this tile's team.
        return this.context.Resources()
            .Where(o => object.ReferenceEquals(o.secondary.GetRules().GetValue().Trigger, TrapRules.captureTrigger))
            .Where(o => o.secondary.GetRules().GetValue().Teams.Contains(this.Category()))
            .Count();
    }

    public bool HasSiblings()
    {
        // This tile is counted too, so a count above one means another tile shares its team.
        int num = this.context.Board().Tiles().Where<Tile>(ts => ts.Category() == this.Category()).Count<Tile>();
        return num > 1;
    }
    public bool IsFixed() { return this.definition.Fixed; }

    public bool IsBlocked() { return this.definition.Blocked; }

    public Flags GetFootprint() { return new Flags(this.definition.Footprint); }

    /// <summary>
    /// Replaces any earlier occupant; nothing here clears it back to empty.
    /// </summary>
    public void SetOccupant(HandSnapshot snapshot)
    {
        this.occupant = (ItemQueue<HandSnapshot>)snapshot;
    }
}
