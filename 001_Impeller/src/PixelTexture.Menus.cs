public sealed partial class PixelTexture
{
    /// <summary>
    /// Returns the texture's Handle unchanged, under the name other code calls.
    /// </summary>
    public int __naadd9c8feb22d34436a5ca33() => Handle;
}
