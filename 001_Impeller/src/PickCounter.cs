using System;
using Impeller;

/// <summary>The picks left in an open first pick: one pick per round, picks in all.</summary>
internal sealed class PickCounter : HudWidget
{
    private readonly GameContext context;
    private readonly int picks;

    public PickCounter(GameContext context, int picks)
    {
        this.context = context;
        this.picks = picks;
    }

    public override Scene GetScene()
    {
        int left = Math.Max(0, Math.Min(picks, picks - context.GetMatch().Round + 1));
        return Scene.Group(new Scene[] { GameSprites.Scenes.Hud.CountFrame, Count(left.ToString(), 19f, 28f) });
    }
}
