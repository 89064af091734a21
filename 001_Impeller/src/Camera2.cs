// Combat effects and rules scripts name the battle camera Info.
global using Info = Camera2;

using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

/// <summary>
/// The battle camera: maps board cells to the screen, draws the battlefield's layers under the
/// HUD, takes the clicks that aim a card at its targets, and shakes, flashes and pulses the view.
/// </summary>
internal sealed class Camera2
{
    private readonly GameContext context;
    private Vector2 mouse;
    private float shakeTime;
    private float flashAlpha;
    private float pulseTime;
    private float progress;
    // The card being aimed, the targets chosen so far and who is told once every step is chosen.
    private ItemQueue<Unit> placing = Maybe.Empty;
    private readonly List<IEntryKey> chosen = new List<IEntryKey>();
    private Action<IEnumerable<IEntryKey>> onPlaced;

    public bool IsInteractive = true;
    public Scene Content { get; private set; }

    public Camera2(GameContext context, Func<Scene> hud)
    {
        this.context = context;
        Content = Scene.Group(new Scene[]
        {
            Scene.EventHandler<MouseMotionEvent>(e => mouse = e.Position),
            Scene.EventHandler<MouseDownEvent>(e => Click(e.Position)),
            Scene.Dynamic(BuildField),
            Scene.Dynamic(hud)
        });
    }

    public static FloatRect CellBounds(GridPoint cell)
    {
        return new FloatRect(GameConfig.PlayArea.Left() + cell.X * GameConfig.CellSize.X, GameConfig.PlayArea.Top() + cell.Y * GameConfig.CellSize.Y, GameConfig.CellSize.X, GameConfig.CellSize.Y);
    }

    public static FloatRect GetCellBounds(GridPoint cell) => CellBounds(cell);
    public static FloatRect CellRect(GridPoint cell) => CellBounds(cell);
    public static FloatRect ForTile(GridPoint cell) => CellBounds(cell);
    public static FloatRect bays(GridPoint cell) => CellBounds(cell);

    /// <summary>The area from one cell to another, both included.</summary>
    public static FloatRect bayr(GridPoint from, GridPoint to)
    {
        FloatRect a = CellBounds(from), b = CellBounds(to);
        float left = Math.Min(a.Left(), b.Left()), top = Math.Min(a.Top(), b.Top());
        return new FloatRect(left, top, Math.Max(a.Right(), b.Right()) - left, Math.Max(a.Bottom(), b.Bottom()) - top);
    }

    /// <summary>Where a unit on the cell stands: the middle of the cell's bottom edge.</summary>
    public static Vector2 GetCellOrigin(GridPoint cell)
    {
        FloatRect bounds = CellBounds(cell);
        return new Vector2(bounds.Center().X, bounds.Bottom());
    }

    public static Vector2 GridToScreen(GridPoint cell) => CellBounds(cell).Center();

    /// <summary>The cell a screen point lies in, off the board too, which orders what is drawn there.</summary>
    public static GridPoint ProjectDepth(Vector2 position)
    {
        return new GridPoint((int)Math.Floor((position.X - GameConfig.PlayArea.Left()) / GameConfig.CellSize.X), (int)Math.Floor((position.Y - GameConfig.PlayArea.Top()) / GameConfig.CellSize.Y));
    }

    /// <summary>The shade of a target while a card is aimed: the hovered one stands out.</summary>
    public static float GetDimAlpha(bool hovered) => hovered ? 0.3f : GameConfig.IdleAlpha;

    public void Update(float elapsed)
    {
        shakeTime = Math.Max(0f, shakeTime - elapsed);
        pulseTime = Math.Max(0f, pulseTime - elapsed);
        flashAlpha = Math.Max(0f, flashAlpha - elapsed * 4f);
    }

    /// <summary>Starts aiming a card: each of its target steps is picked by a click.</summary>
    public void BeginPlacement(Unit unit, Action<IEnumerable<IEntryKey>> placed)
    {
        placing = unit;
        chosen.Clear();
        onPlaced = placed;
    }

    public void CancelPlacement()
    {
        placing = Maybe.Empty;
        chosen.Clear();
    }

    /// <summary>A unit with no target steps of its own is placed on a free cell of the seat's area.</summary>
    private static readonly LazyQuery[] Placement = { (unit, board, actor, prior) => actor.GetArea().SelectRanges().WhereCellFree(board).AsMoveOptions() };

    private static LazyQuery[] Steps(Unit unit) => unit.Frames ?? Placement;

    private IEnumerable<IEntryKey> Candidates()
    {
        Unit unit = placing.Value();
        return Steps(unit)[chosen.Count](unit, context, context.GetLocalPlayer(), chosen.ToArray());
    }

    private void Click(Vector2 position)
    {
        if (!IsInteractive || !placing.HasValue())
            return;
        ItemQueue<IEntryKey> hit = MathUtil.FirstOrNone(Candidates(), key => key.GetEntries().MapOr(false, area => area.Contains(position)));
        if (!hit.HasValue())
            return;
        chosen.Add(hit.Value());
        if (chosen.Count == Steps(placing.Value()).Length)
        {
            IEntryKey[] keys = chosen.ToArray();
            CancelPlacement();
            onPlaced(keys);
        }
    }

    public void AnimateMove(UnitView unit, GridPoint from, GridPoint to, ProjectileStyle route, float delay)
    {
        TransitionFlags flags = route == ProjectileStyle.Arc ? TransitionFlags.Charge : TransitionFlags.Walk;
        context.GetBattlefield().ScheduleAction(delay, () => unit.GetLayout().PlayTransition(GridToScreen(from), GridToScreen(to), 0.5f, flags));
    }

    public void ShowAttack(BattleEvents.AttackEvent attack)
    {
        SpawnDebris(0f, attack.Effect == EffectKind.Explosion ? DebrisKind.Wreck : DebrisKind.Splash, attack.Position);
    }

    /// <summary>Puts each listed unit back into the state the match sent.</summary>
    public void ShowStatus(BattleEvents.StatusEvent status)
    {
        foreach (KeyValuePair<long, SavedLevel> level in status.Levels)
            context.GetBattlefield().FindUnit(level.Key).Do(view => view.Restore(level.Value));
    }

    public void Shake() { shakeTime = GameConfig.ShakeAmount; }
    public void Flash() { flashAlpha = GameState.Session.FlashEffectsEnabled ? 0.8f : 0f; }
    public void Pulse() { pulseTime = 0.2f; }
    /// <summary>How far a scripted sequence has darkened the field (0 clear, 1 black).</summary>
    public void SetProgress(float value) { progress = value; }

    public void SpawnDebris(float delay, DebrisKind kind, Vector2 position)
    {
        EmitterSettings settings = kind == DebrisKind.Spark ? SceneTemplates.SparkBurst : kind == DebrisKind.Wreck ? SceneTemplates.ShardSpray : SceneTemplates.SplashRing;
        var spawner = new ParticleSpawner(settings, 120f, position, new EffectTarget(BlendMode.Effect, ProjectDepth(position)).GetDepth(), (ItemQueue<int>)10);
        context.GetBattlefield().ScheduleAction(delay, () => context.GetBattlefield().Particles.Add(spawner));
    }

    /// <summary>The targets of the card being aimed, the hovered one highlighted.</summary>
    public Scene BuildOverlay()
    {
        if (!placing.HasValue() || !IsInteractive)
            return Scene.Empty;
        return Scene.Group(Candidates().Where(key => key.GetEntries().HasValue()).Select(key =>
        {
            FloatRect area = key.GetEntries().Value();
            float shade = GetDimAlpha(area.Contains(mouse));
            return Scene.RectangleFilled(area, new Color4(1f, 1f, 1f, 1f - shade));
        }));
    }

    private Scene BuildField()
    {
        Battlefield battlefield = context.GetBattlefield();
        var layers = new[] { battlefield.Stage, battlefield.Actors, battlefield.Sprites, battlefield.Effects, battlefield.Particles };
        Scene field = Scene.Group(layers.SelectMany(layer => layer.GetSprites()).OrderBy(s => s.Location.GetDepth()).Select(s => s.Scene));
        // A shake jolts the view sideways and back while it lasts; a pulse swells it slightly.
        float jolt = shakeTime > 0f ? (float)Math.Sin(shakeTime * 90f) * 6f : 0f;
        float swell = 1f + pulseTime * 0.1f;
        return Scene.Group(new Scene[]
        {
            field.Scale(swell).Translate(jolt, 0f, 0f),
            Scene.RectangleFilled(GameConfig.FullScreenBounds, new Color4(0f, 0f, 0f, progress)),
            Scene.RectangleFilled(GameConfig.FullScreenBounds, new Color4(1f, 1f, 1f, flashAlpha))
        });
    }
}
