// Stands in for more of the GL shader program's parameter setters (see ClickEvent.cs): a vec4
// uniform and a texture bound to a sampler unit. Like the program stand-in, they set nothing.
using Impeller;

public static class ClickEventUniforms
{
    public static void jao(this ClickEvent program, string name, Vector4 value) { }

    /// <summary>Binds texture (a handle) to sampler unit and points the named sampler at it.</summary>
    public static void jar(this ClickEvent program, int unit, string name, int texture) { }
}
