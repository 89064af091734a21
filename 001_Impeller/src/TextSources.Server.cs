using System;

internal static partial class TextSources
{
    /// <summary>
    /// With the ServerAddress setting (e.g. http://127.0.0.1:8080/), each text is fetched by its
    /// file name from that server instead of its own address.
    /// </summary>
    static Uri Locate(Uri uri)
    {
        string server = GameState.Session.ServerAddress;
        return string.IsNullOrEmpty(server) ? uri : new Uri(new Uri(server), uri.Segments[uri.Segments.Length - 1]);
    }
}
