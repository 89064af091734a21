using System.Collections.Generic;
using Impeller;

/// <summary>
/// One story of the news feed: a title, its text and perhaps a link to read more.
/// </summary>
public sealed class NewsEntry
{
    /// <summary>
    /// The panel's area; the story fills the upper part, the buttons sit below it.
    /// </summary>
    public static readonly FloatRect NewsBox = new FloatRect(0f, 0f, 420f, 260f);
    public static readonly FloatRect NewsBoxUpper = new FloatRect(0f, 0f, 420f, 220f);

    public readonly string Title;
    public readonly string Text;
    readonly ItemQueue<Link> link;

    /// <summary>
    /// Reads an entry object of the feed: "title", "text" and an optional "link" object with
    /// "title" and "uri".
    /// </summary>
    public NewsEntry(Dictionary<string, object> fields)
    {
        Title = (string)fields["title"];
        Text = (string)fields["text"];
        object value;
        if (fields.TryGetValue("link", out value) && value != null) {
            var linkFields = (Dictionary<string, object>)value;
            link = new Link((string)linkFields["title"], (string)linkFields["uri"]);
        }
    }

    public ItemQueue<Link> GetExternalLink() { return link; }

    public Scene GetScene()
    {
        return Scene.Column(Alignment.Left, 6f, SceneBuilder2.HeadingText(Title), SceneBuilder2.TextWithWidth(Text, (int)NewsBoxUpper.Width()));
    }

    public sealed class Link
    {
        public readonly string Title;
        public readonly string Uri;

        public Link(string title, string uri)
        {
            Title = title;
            Uri = uri;
        }
    }
}
