partial class Camera
{
    private HudOverlay hud;

    /// <summary>A board of the match's size.</summary>
    protected Camera() : this(GameConfig.BoardSize.X, GameConfig.BoardSize.Y) { }

    /// <summary>The HUD drawn over this board, once a battle view has made one.</summary>
    public HudOverlay GetHud() => hud;

    public void SetHud(HudOverlay value) => hud = value;
}
