using Impeller;

/// <summary>
/// A card's mark for the unit that takes its place once played (its Parent): the unit's inline
/// entry for a team at an offset; while the pointer is on it, the unit's tooltip shows to its right.
/// </summary>
internal sealed class TeamMarker
{
    readonly Impeller.Scene mark;
    readonly Impeller.Scene tooltip;
    readonly Impeller.Scene scene;
    bool hovered;

    public TeamMarker(Unit unit, Team team, float x, float y)
    {
        mark = unit.BuildCachedScene(RenderMode.Inline, team, false, false, false).Translate(x, y, 0f);
        tooltip = unit.BuildCachedScene(RenderMode.Tooltip, team, false, false, false).MoveTopLeftTo(mark.Bounds.TopRight());
        scene = Impeller.Scene.Group(
            Impeller.Scene.Dynamic(() => hovered ? mark.Add(tooltip) : mark),
            Impeller.Scene.EventHandler<MouseMotionEvent>(e => hovered = mark.Bounds.Contains(e.Position)));
    }

    public Impeller.Scene Scene()
    {
        return scene;
    }
}
