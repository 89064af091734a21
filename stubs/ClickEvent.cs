// Stands in for a GL shader program: it takes parameter (uniform) values by name and sets nothing,
// as the renderer stand-in draws nothing.
using Impeller;

public enum AttribType
{
    Float = 0x1406
}

public sealed class ClickEvent
{
    /// <summary>A program compiled from the header followed by each shader's source.</summary>
    public static ClickEvent Create(string header, string vertexShader, string fragmentShader) { return new ClickEvent(); }

    public void BindAttribute(string name, AttribType type, int count, int stride, int offset) { }

    public void jal(string name, float value) { }

    public void Write(string name, Vector2 value) { }

    public void Write(string name, Color4 value) { }

    public void Write(string name, Matrix4 value) { }

    public void Write(string name, bool value) { }
}
