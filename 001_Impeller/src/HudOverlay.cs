using System;
using Impeller;

/// <summary>
/// Drawn over the battle: a warning that flashes when a non-infantry unit is lost (UnitLost, which
/// the board's effects call through Camera.GetHud).
/// </summary>
internal sealed class HudOverlay : HudWidget
{
    private const float AlertTime = 1.5f;
    private float alert = AlertTime;

    public Action<Battlefield> UnitLost;

    public HudOverlay(GameContext context)
    {
        UnitLost = battlefield => alert = 0f;
        context.SetHud(this);
    }

    public void Update(float elapsed)
    {
        alert = Math.Min(AlertTime, alert + elapsed);
    }

    public override Scene GetScene()
    {
        if (alert >= AlertTime)
            return Scene.Empty;
        // The warning blinks twice a second and fades over its time.
        float alpha = (1f - alert / AlertTime) * ((int)(alert * 4f) % 2 == 0 ? 1f : 0.5f);
        return GameSprites.Hud.AlertBox.Base.Scene.WithAlpha(alpha).Center().Translate(GameConfig.FullScreenBounds.Center());
    }
}
