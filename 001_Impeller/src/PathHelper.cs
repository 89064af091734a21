using System;
using System.IO;
using System.Runtime.InteropServices;

/// <summary>
/// Where the game keeps its data on each system: the same folders the support tool collects.
/// </summary>
public static class PathHelper
{
    public static bool IsWindows => RuntimeInformation.IsOSPlatform(OSPlatform.Windows);

    public static bool IsMacOS => RuntimeInformation.IsOSPlatform(OSPlatform.OSX);

    /// <summary>
    /// Documents/My Games/name on Windows, ~/Library/Application Support/name on macOS, and a
    /// hidden folder in the home directory elsewhere, the name lower-cased without spaces.
    /// </summary>
    public static string GetAppDataPath(string appName)
    {
        if (IsWindows) {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "My Games", appName);
        }
        // The home folder, as Personal is under mono, where the support tool looks; .NET gives
        // Personal as ~/Documents, or nothing when that folder is missing.
        string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
        if (IsMacOS) {
            return Path.Combine(home, "Library", "Application Support", appName);
        }
        return Path.Combine(home, "." + appName.Replace(" ", string.Empty).ToLowerInvariant());
    }
}
