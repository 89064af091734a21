using System;
using Impeller;

/// <summary>
/// A card in two places. In the battle sidebar it shows a seat (Tile): its hand's mana and card
/// count, with a strength bar that eases toward the hand's strength. In the deployment menu it
/// shows a unit with how many are owned and how many are in the formation: hovering previews it,
/// a left click adds a copy, a right click removes one, and a number key sets the count.
/// </summary>
internal sealed class UnitCard : HudWidget
{
    private readonly Tile tile;
    private readonly Unit unit;
    private readonly int owned;
    private readonly int inFormation;
    private readonly bool showCounts;
    private readonly bool isNew;
    private readonly bool editable;
    private readonly Action<Scene> onEnter;
    private readonly Action<Scene> onLeave;
    private readonly Action onAdd;
    private readonly Action onRemove;
    private readonly Action<int> onSetCount;
    private readonly Scene face;
    private float strength;
    private bool hovered;

    public UnitCard(Tile tile, GameContext context, HistoryLog history)
    {
        this.tile = tile;
        face = GameSprites.Hud.Panel.Base.Scene;
        Content = Scene.Dynamic(GetScene);
    }

    public UnitCard(Unit unit, int owned, int inFormation, bool showCounts, bool isNew, bool editable,
        Action<Scene> onEnter, Action<Scene> onLeave, Action onAdd, Action onRemove, Action<int> onSetCount)
    {
        this.unit = unit;
        this.owned = owned;
        this.inFormation = inFormation;
        this.showCounts = showCounts;
        this.isNew = isNew;
        this.editable = editable;
        this.onEnter = onEnter;
        this.onLeave = onLeave;
        this.onAdd = onAdd;
        this.onRemove = onRemove;
        this.onSetCount = onSetCount;
        face = unit.BuildCachedScene(RenderMode.Card, Team.LeftTeam, true, false, false);
        Content = Scene.Dynamic(GetScene);
    }

    public Scene Content { get; private set; }

    public override void SetValue(float elapsed)
    {
        if (tile == null)
            return;
        // The bar eases toward the hand's strength at 2 per second.
        float target = MathUtil.Clamp(0f, 1f, tile.GetScales().ValueOr(0f));
        strength = target > strength ? Math.Min(target, strength + 2f * elapsed) : Math.Max(target, strength - 2f * elapsed);
    }

    public override Scene GetScene()
    {
        if (tile != null)
        {
            // A closed seat shows its empty panel only.
            if (tile.IsBlocked())
                return face.WithAlpha(0.5f);
            return Scene.Group(new Scene[]
            {
                face,
                Count(tile.Score().ToString(), 19f, 28f),
                Count(tile.GetTotalScore().ToString(), face.Bounds.Width() - 19f, 28f),
                Scene.RectangleFilled(94f * strength, 6f, SceneBuilder2.TextColor).Translate(24f, face.Bounds.Height() - 10f, 0f)
            });
        }

        Scene card = hovered ? face.Translate(0f, -6f, 0f) : face;
        if (showCounts)
            card = card.Add(Count(inFormation + "/" + owned, face.Bounds.Width() / 2f, face.Bounds.Height() - 14f));
        if (isNew)
            card = card.Add(GameSprites.Hud.Checkmark.Base.Scene.Translate(face.Bounds.Width() - 24f, 0f, 0f));
        // Units the player owns none of are greyed.
        return owned == 0 ? card.WithAlpha(0.5f) : card;
    }

    public override void OnMouseDown(Vector2 position, MouseButton button)
    {
        if (unit == null || !editable || !face.Bounds.Contains(position))
            return;
        if (button == MouseButton.Left && inFormation < owned)
            onAdd();
        else if (button == MouseButton.Right && inFormation > 0)
            onRemove();
    }

    public override void OnMouseDrag(Vector2 position, Vector2 delta)
    {
        if (unit == null)
            return;
        bool inside = face.Bounds.Contains(position);
        if (inside != hovered)
        {
            hovered = inside;
            (inside ? onEnter : onLeave)(face);
        }
    }

    public override void OnKeyDown(Key key)
    {
        if (unit != null && editable && hovered && key >= Key.Number0 && key <= Key.Number9)
            onSetCount(Math.Min(key - Key.Number0, owned));
    }
}
