using System;
using Impeller;

/// <summary>A free team's count of units on the board, under its header.</summary>
internal sealed class UnitCounter : HudWidget
{
    private readonly Team team;
    private readonly Func<int> count;

    public UnitCounter(GameContext context, Team team, Func<int> count)
    {
        this.team = team;
        this.count = count;
    }

    public override Scene GetScene()
    {
        // The frame is mirrored for the right team, so the number sits toward the board.
        float x = team == Team.LeftTeam ? 19f : 123f;
        return Scene.Group(new Scene[] { GameSprites.Scenes.Hud.CountFrame, Count(count().ToString(), x, 28f) });
    }
}
