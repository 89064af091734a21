// Stands in for the GL renderer device behind Logger.AppContext: it accepts the state and texture
// calls, draws nothing, and hands out texture handles. Declaring it in the global namespace makes
// the name bind here rather than to System.AppContext.
using System;

public enum TextureTarget
{
    Texture2D = 0x0DE1
}

public enum TextureParameter
{
    MagFilter = 0x2800,
    MinFilter = 0x2801,
    WrapS = 0x2802,
    WrapT = 0x2803,
    MaxLevel = 0x813D
}

public enum PixelType
{
    UnsignedByte = 0x1401
}

public enum CommandId
{
    DepthTest = 0x0B71,
    Blend = 0x0BE2,
    Special
}

public enum ItemKey
{
    Less = 0x0201
}

[Flags]
public enum ResultFlags
{
    None = 0,
    Forced = 1
}

public sealed class AppContext
{
    private int lastTexture;

    /// <summary>
    /// A desktop GL device, not GL ES.
    /// </summary>
    public bool IsMobile => false;

    public void Start() { }

    public void EnableCommand(CommandId command) { }

    public void DisableCommand(CommandId command) { }

    public void SetDepthMask(bool enabled) { }

    public void SetForced(bool forced) { }

    public void SetResultFlags(ResultFlags flags) { }

    public void SelectItem(ItemKey key) { }

    public void GenTextures(int count, out int handle)
    {
        lastTexture += count;
        handle = lastTexture;
    }

    public void BindTexture(TextureTarget target, int handle) { }

    // A framebuffer drawing into the texture; ids come from the same counter as textures.
    public void GenFramebuffer(int texture, out int handle)
    {
        GenTextures(1, out handle);
    }

    public void TexParameter(TextureTarget target, TextureParameter parameter, int value) { }

    public void TexImage2D<T>(TextureTarget target, int level, Enum internalFormat, int width, int height, int border, Enum format, PixelType type, T[] data) { }

    /// <summary>Nothing is drawn, so a framebuffer reads back as blank (zero) RGBA bytes.</summary>
    public void ReadPixels(int framebuffer, int width, int height, byte[] rgba)
    {
        Array.Clear(rgba, 0, rgba.Length);
    }
}

/// <summary>
/// The window side of the renderer stand-in (Logger.Graphics): the headless window is never hidden,
/// and its blit shader is a program that sets nothing.
/// </summary>
public sealed class GraphicsOutput
{
    private readonly ClickEvent blitShader = new ClickEvent();

    public bool WasHidden() => false;

    public ClickEvent BlitShader() => blitShader;

    /// <summary>Binds the framebuffer, clears it and selects the program; the stand-in draws nothing.</summary>
    public void BeginDraw(int framebuffer, Impeller.Color4 clear, ClickEvent program) { }
}
