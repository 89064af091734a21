using Impeller;

internal static partial class SceneBuilder2
{
    // Menu text is the dark red of the frames' captions; red marks what breaks a limit.
    public static Color4 TextColor => DarkRed;
    public static Color4 NormalColor => TextColor;
    public static Color4 aivo => TextColor;
    public static Color4 AlertColor => BrightRed;
    public static Color4 Accent => BrightRed;
    public static BubbleFrame DefaultFrame => UnselectedFrame;
}
