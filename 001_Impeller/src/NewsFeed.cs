using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The news feed: a JSON array of entry objects, newest first.
/// </summary>
public sealed class NewsFeed
{
    /// <summary>
    /// Oldest first, so the newest story is the last one and &lt;&lt; goes back in time.
    /// </summary>
    public readonly List<NewsEntry> NewsEntries;

    NewsFeed(List<NewsEntry> entries)
    {
        NewsEntries = entries;
    }

    /// <summary>
    /// Throws when the text is not an array of entry objects.
    /// </summary>
    public static NewsFeed Load(string text)
    {
        var items = (ArrayList)new JsonParser(text).Parse();
        return new NewsFeed(items.Cast<Dictionary<string, object>>().Select(item => new NewsEntry(item)).Reverse().ToList());
    }
}
