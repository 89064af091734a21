/// <summary>
/// The folder a save file lives under: Default is the game's app-data folder.
/// </summary>
public enum StorageLocation
{
    Default,
}
