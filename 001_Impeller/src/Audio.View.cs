/*
 * Renders a widget as a scene exactly as Embed does.
 */
using Impeller;

public static partial class Audio
{
    public static Scene Render(IInputHandler widget) => Embed(widget);
}
