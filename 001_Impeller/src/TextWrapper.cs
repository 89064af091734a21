using Impeller;

/// <summary>
/// Wrapped text in a theme's primary font, each line centred in the width.
/// </summary>
public static class TextWrapper
{
    public static readonly ThemeOverrides bodyStyle = new ThemeOverrides { Default = SpriteSheet.Frame38 };

    public static Scene Layout(string text, ThemeOverrides theme, int width)
    {
        return Scene.Text(text, theme.GetPrimary(), TextAlign.CenterWrapped, width);
    }
}
