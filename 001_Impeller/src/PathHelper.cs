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
        // Personal is Documents on Windows; elsewhere .NET maps it to the XDG documents folder
        // (often empty), while the support tool, under mono, reads it as HOME: use the home folder.
        string home = Environment.GetFolderPath(IsWindows ? Environment.SpecialFolder.Personal : Environment.SpecialFolder.UserProfile);
        if (IsWindows) {
            return Path.Combine(home, "My Games", appName);
        }
        if (IsMacOS) {
            return Path.Combine(home, "Library", "Application Support", appName);
        }
        return Path.Combine(home, "." + appName.Replace(" ", string.Empty).ToLowerInvariant());
    }
}
