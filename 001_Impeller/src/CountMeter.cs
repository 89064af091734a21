/*
 * HUD widget that shows a team's current score as a number and as a fill bar measured against the
 * mode's lose condition. It ignores float updates and all input, and recomputes everything each
 * time its scene is requested.
 */
using Impeller;

internal sealed class CountMeter : IInputHandler, IFloatReceiver
{
    private readonly GameContext context;
    private readonly Team team;
    private readonly Impeller.Scene frame;
    public CountMeter(GameContext a, Team b)
    {
        this.context = a;
        this.team = b;
        this.frame = Impeller.Scene.Group(new Impeller.Scene[] { GameSprites.Scenes.Hud.CountFrame, SceneBuilder2.DoubleText(LocalizedStrings.Translate(StringTable.Get(-160709569), null), Maybe.Empty).Center().Translate(71f, 13f, 0f) });
    }
    void IFloatReceiver.SetValue(float a)
    {}
    Impeller.Scene IInputHandler.GetScene()
    {
        Combatant.BattleState a = this.context.GetCombatant().GetRules(this.context.GetSettings().Mode);
        int b = this.context.GetGameState().ScoreOf(this.team);
        int c = a.LoseCondition.GetValue();
        // The bar width is score over limit, clamped and scaled to 94. For example, a score of 3
        // against a limit of 6 gives 47.
        int h = (int)(94f * MathUtil.Clamp(0f, 1f, (float)b / (float)c));
        // The source rectangle starts at 94 minus the width, so the visible fill is the right-hand
        // part of the texture, drawn at (34, 23).
        return Impeller.Scene.Group(new Impeller.Scene[] { this.frame, Impeller.Scene.Text(b.ToString(), SpriteSheet.Frame34, TextAlign.Left, 1024).WithColor(SceneBuilder2.TextColor).Center().Translate(19f, 28f, 0f), Impeller.Scene.Quad(new FloatRect((float)(94 - h), 0f, (float)h, 11f), new FloatRect(34f, 23f, (float)h, 11f), GameSprites.Scenes.Hud.CountFill.Textures[0]) });
    }
    void IInputHandler.OnMouseDown(Vector2 a, MouseButton b)
    {}
    void IInputHandler.OnMouseUp(Vector2 a, MouseButton b)
    {}
    void IInputHandler.OnMouseDrag(Vector2 a, Vector2 b)
    {}
    void IInputHandler.OnCharTyped(char a)
    {}
    void IInputHandler.OnKeyDown(Key a)
    {}
    void IInputHandler.OnKeyUp(Key a)
    {}
    void IInputHandler.OnPointerDown(int a, Vector2 b)
    {}
    void IInputHandler.OnPointerUp(int a, Vector2 b)
    {}
    void IInputHandler.OnPointerMove(int a, Vector2 b, Vector2 c)
    {}
}
