public static partial class Logger
{
    /// <summary>
    /// The window the frames are shown in (see the renderer stand-in).
    /// </summary>
    public static GraphicsOutput Graphics = new GraphicsOutput();
}
