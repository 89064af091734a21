using System;
using Impeller;

/// <summary>
/// A team's progress toward the rules' WinCondition: the units its opponent has lost, as a bar
/// like CountMeter's. The bar eases forward.
/// </summary>
internal sealed class ProgressBadge : HudWidget
{
    private readonly GameContext context;
    private readonly Team team;
    private float shown;

    public ProgressBadge(GameContext context, Team team)
    {
        this.context = context;
        this.team = team;
    }

    private int Taken() => context.GetGameState().ScoreOf(team == Team.LeftTeam ? Team.RightTeam : Team.LeftTeam);

    public override void SetValue(float elapsed)
    {
        float target = 94f * MathUtil.Clamp(0f, 1f, (float)Taken() / context.Rules().WinCondition.GetValue());
        shown = Math.Min(target, shown + 50f * elapsed);
    }

    public override Scene GetScene()
    {
        return Scene.Group(new Scene[]
        {
            GameSprites.Scenes.Hud.ProgressFrame,
            Count(Taken().ToString(), 19f, 28f),
            Scene.Quad(new FloatRect(94f - shown, 0f, shown, 11f), new FloatRect(34f, 23f, shown, 11f), GameSprites.Scenes.Hud.ProgressFill.Textures[0])
        });
    }
}
