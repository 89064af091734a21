// Stands in for a GL shader program: it takes parameter (uniform) values by name and sets nothing,
// as the renderer stand-in draws nothing.
using Impeller;

public sealed class ClickEvent
{
    public void jal(string name, float value) { }

    public void Write(string name, Vector2 value) { }

    public void Write(string name, Color4 value) { }
}
