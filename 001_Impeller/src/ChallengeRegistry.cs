using System.Collections.Generic;
using System.Linq;

// Every registered game object (missions, story items, challenges, traps, auras, campaign stages)
// under its PackedCampaignId: the registry it belongs to and its key there. Registering a key
// again replaces its object and keeps its place.
internal static class ChallengeRegistry
{
    private static readonly Dictionary<int, object> entries = new Dictionary<int, object>();
    private static readonly List<int> order = new List<int>();

    public static void Register<T>(CampaignId campaign, T key, object entry) where T : struct
    {
        int id = PackedCampaignId.Pack(campaign, key).Packed;
        if (!entries.ContainsKey(id)) {
            order.Add(id);
        }
        entries[id] = entry;
    }

    public static void aexu<T>(CampaignId campaign, T key, object entry) where T : struct => Register(campaign, key, entry);

    /// <summary>The id an object was registered under (the first, if under several).</summary>
    public static PackedCampaignId KeyOf(object entry)
    {
        int id = order.First(i => ReferenceEquals(entries[i], entry));
        return new PackedCampaignId(id);
    }

    // In registration order.
    public static IEnumerable<T> All<T>() => order.Select(id => entries[id]).OfType<T>();

    public static IEnumerable<T> GetAll<T>() => All<T>();

    public static IEnumerable<T> aext<T>() => All<T>();
}
