using System;
using System.IO;
using System.Reflection;
using ProtoBuf;

/// <summary>
/// Save files: {root}/{Name}/{uid}/{file}.{Description} from the type's SaveFileAttribute, where
/// file is the given name or, when null, the attribute's Title.
/// </summary>
public static class SaveStorage
{
    /// <summary>
    /// The path of the file, whether it exists or not.
    /// </summary>
    public static string aiop<T>(string name, string uid) where T : SaveBase
    {
        var file = typeof(T).GetCustomAttribute<SaveFileAttribute>();
        if (file == null) {
            throw new InvalidOperationException(typeof(T).Name + " has no SaveFileAttribute.");
        }
        return Path.Combine(GetRoot(file.Location), file.Name, uid, (name ?? file.Title) + "." + file.Description);
    }

    /// <summary>
    /// Writes to a temporary file beside the target first, so a failed write leaves the old file
    /// whole.
    /// </summary>
    public static void aior<T>(T data, string name, string uid) where T : SaveBase
    {
        var path = aiop<T>(name, uid);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        var temp = path + ".tmp";
        using (var stream = File.Create(temp)) {
            Serializer.Serialize(stream, data);
        }
        File.Move(temp, path, true);
    }

    /// <summary>
    /// A missing file loads as a new T.
    /// </summary>
    public static T aioq<T>(string name, string uid) where T : SaveBase, new()
    {
        var path = aiop<T>(name, uid);
        if (!File.Exists(path)) {
            return new T();
        }
        using (var stream = File.OpenRead(path)) {
            return Serializer.Deserialize<T>(stream);
        }
    }

    static string GetRoot(StorageLocation location)
    {
        switch (location) {
            case StorageLocation.Default:
                return PathHelper.GetAppDataPath(AppLauncher.AppName);
            default:
                throw new ArgumentOutOfRangeException(nameof(location));
        }
    }
}
