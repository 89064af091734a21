using System;
using System.Linq;
using Impeller;

/// <summary>
/// A free team's header in the sidebar: the coin slots of the rules' layout, with the coins that
/// have landed (landed) filled in. The slots are offsets from the header's origin.
/// </summary>
internal sealed class TeamHeader : HudWidget
{
    private readonly GameContext context;
    private readonly Func<int> landed;

    public TeamHeader(GameContext context, Team team, Func<int> landed)
    {
        this.context = context;
        this.landed = landed;
    }

    public override Scene GetScene()
    {
        Vector2[] slots = MathUtil.TryGet<int, Vector2[]>(GameConfig.SlotLayouts, context.GetMatch().LayoutIndex).ValueOr(new Vector2[0]);
        int coins = landed();
        return Scene.Group(new[] { (Scene)GameSprites.Hud.HeaderStrip.Base }
            .Concat(slots.Select((slot, i) => (i < coins ? GameSprites.Scenes.Effects.Coin.Scene : GameSprites.Hud.CoinSlot.Base.Scene).Center().Translate(slot)))
            .ToArray());
    }
}
