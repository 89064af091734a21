/// <summary>
/// The HUD widgets' text colour: the widget palette's.
/// </summary>
internal static partial class SceneBuilder2
{
    public static readonly Impeller.Color4 TextColor = WidgetScenes.Palette.TextColor;
    public static Impeller.Color4 aivo => TextColor;
}
