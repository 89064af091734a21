using Pressurizer;

// A story item: the comic it shows, how long each page stays up when it turns by itself (0: the
// reader turns the pages) and its place among the story items.
internal sealed partial class Player
{
    public ComicContent.ComicData TextKey;
    public float Duration;
    public bool IsHidden;
    public bool IsLast;

    public ComicContent.ComicData aexy => TextKey;

    public float aexz => Duration;

    /// <summary>Its id in ChallengeRegistry (campaign Story and its StoryKey).</summary>
    public PackedCampaignId GetId() => ChallengeRegistry.KeyOf(this);

    public PackedCampaignId __ncd0c0d6971758d000dc61a08() => GetId();
}
