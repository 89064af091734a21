/*
 * HUD bar showing what share of the combatant's seated units of five listed kinds are no longer on
 * the board. The bar eases upward each time SetValue is called, and all input is ignored.
 */
using System;
using System.Linq;
using Impeller;
internal sealed class ProgressMeter : IInputHandler, IFloatReceiver
{
    private readonly GameContext context;
    private readonly Impeller.Scene frame;
    private float displayedWidth;
    private float targetWidth;
    public ProgressMeter(GameContext a)
    {
        this.context = a;
        this.frame = Impeller.Scene.Group(new Impeller.Scene[] { GameSprites.Scenes.Hud.ProgressFrame, SceneBuilder2.DoubleText(LocalizedStrings.Translate(StringTable.Get(-160810251), null), Maybe.Empty).Center().Translate(71f, 12f, 0f) });
    }
    void IFloatReceiver.SetValue(float a)
    {
        Unit[] c = new Unit[] { FieldRegistry.Entry189, FieldRegistry.Entry197, FieldRegistry.Entry200, FieldRegistry.Entry216, FieldRegistry.Entry217 };
        int h = this.context.GetCombatant().NormalRules.Seats.Count((System.Collections.Generic.KeyValuePair<GridPoint, Combatant.Seat> u) => c.Contains(u.Value.Card));
        int r = this.context.GetBoardUnits().Count((BoardUnit v) => v.Tile.Occupant.MapOr<bool>(false, (UnitView b) => c.Contains(b.GetState().Unit)));
        // The value is the seated count minus the units still on the board. For example, 4 seated
        // and 1 remaining gives 3, so the target is 115 × 0.75 = 86.25.
        int s = h - r;
        this.targetWidth = 115f * MathUtil.Clamp(0f, 1f, (float)s / (float)h);
        // The bar grows by at most 50 per unit of the value passed in, but drops to a lower target
        // at once.
        this.displayedWidth = System.Math.Min(this.targetWidth, this.displayedWidth + 50f * a);
    }
    Impeller.Scene IInputHandler.GetScene()
    {
        // The source rectangle starts at 115 minus the width, so the right-hand part of the fill
        // texture shows, drawn at (11, 23).
        return Impeller.Scene.Group(new Impeller.Scene[] { this.frame, Impeller.Scene.Quad(new FloatRect(115f - this.displayedWidth, 0f, this.displayedWidth, 11f), new FloatRect(11f, 23f, this.displayedWidth, 11f), GameSprites.Scenes.Hud.ProgressFill.Textures[0]) });
    }
    void IInputHandler.OnMouseDown(Vector2 a, MouseButton b)
    {
    }
    void IInputHandler.OnMouseUp(Vector2 a, MouseButton b)
    {
    }
    void IInputHandler.OnMouseDrag(Vector2 a, Vector2 b)
    {
    }
    void IInputHandler.OnCharTyped(char a)
    {
    }
    void IInputHandler.OnKeyDown(Key a)
    {
    }
    void IInputHandler.OnKeyUp(Key a)
    {
    }
    void IInputHandler.OnPointerDown(int a, Vector2 b)
    {
    }
    void IInputHandler.OnPointerUp(int a, Vector2 b)
    {
    }
    void IInputHandler.OnPointerMove(int a, Vector2 b, Vector2 c)
    {
    }
}
