using Impeller;

/// <summary>
/// A texture of a fixed size that frames are drawn into (GetTarget) and then shown scaled on the
/// window (AsScene).
/// </summary>
public sealed class OffscreenTarget
{
    private readonly PixelTexture texture;
    private readonly IndexedEntry target;
    private readonly Scene scene;

    public OffscreenTarget(GridPoint size)
    {
        texture = PixelTexture.FromBytes(size, PixelFormat.Rgba, new byte[size.X * size.Y * 4]);
        ((IUpdatable)texture).Update();
        int framebuffer;
        Logger.AppContext.GenFramebuffer(texture.Handle, out framebuffer);
        target = new IndexedEntry(framebuffer, size);
        scene = Scene.FromTexture(texture.ToTexture());
    }

    public IndexedEntry GetTarget()
    {
        return target;
    }

    public Scene AsScene()
    {
        return scene;
    }
}
