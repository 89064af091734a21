using System.IO;

/// <summary>
/// Opens the game's asset files, given relative to the folder the store was made for.
/// </summary>
public sealed class AssetStore
{
    private readonly string root;

    public AssetStore(string root)
    {
        this.root = root;
    }

    public Stream OpenRead(string path)
    {
        return File.OpenRead(Path.Combine(root, path));
    }
}
