namespace Impeller
{
    /// <summary>
    /// How a subtree is composited. Normal and Alpha are plain alpha blending; the others name the
    /// layer a subtree is drawn in.
    /// </summary>
    public enum BlendMode
    {
        Normal, Alpha = Normal, Opaque, Accent, Additive, AdditiveBackground, Backdrop, Background, Board, Body, C_BgObstacles, C_BkgndImage, C_BkgndStatic, C_FgUiText, Detail, Effect, Effects, GroundMarker, GroundOverlay, Overlay, OverlayAccent, Scene, ScreenFlash, Unit, UnitBody, UnitFade, UnitIndicator, UnitOverlay, UnitOverride, UnitStatus, UnitUnderlay
    }
}
