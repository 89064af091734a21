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

    /// <summary>
    /// Art that isn't there reads as blank pixels (see the BlankArt stand-in).
    /// </summary>
    public Stream OpenRead(string path)
    {
        string full = Path.Combine(root, path);
        return File.Exists(full) ? File.OpenRead(full) : new BlankArt();
    }

    public bool Exists(string path)
    {
        return File.Exists(Path.Combine(root, path));
    }
}
