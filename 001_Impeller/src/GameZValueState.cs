/*
 * Declares the protobuf contract PlacementOptions and the ConfigItem component, whose tile and
 * slot checks default to predicates that always return false. Refresh, Prepare and Release have
 * empty bodies.
 */
using System;

using Impeller;

[ProtoBuf.ProtoContract]
sealed partial class PlacementOptions
{
    /// <summary>
    /// The ProtoMember numbers 1 to 4 are the wire tags, so renumbering them breaks data already
    /// serialized.
    /// </summary>
    [ProtoBuf.ProtoMember(1)]
    public TextPanel Anchor;

    [ProtoBuf.ProtoMember(2)]
    public int Index;

    /// <summary>
    /// Pins starts as Maybe.Empty cast to ItemQueue&lt;Team&gt;, so it is not null on a fresh
    /// instance.
    /// </summary>
    [ProtoBuf.ProtoMember(3)]
    public ItemQueue<Team> Pins = (ItemQueue<Team>)Maybe.Empty;

    [ProtoBuf.ProtoMember(4)]
    public CompassDirection Direction = CompassDirection.South;
}

sealed partial class ConfigItem : ComponentBase
{
    public string Title;
    public string Label;
    public int Priority;
    public ItemKind Kind;
    public Asset TileCheck;
    public ValueFilter ValueCheck;
    private PackedCampaignId Source;

    static Asset DefaultTileCheck;
    static ValueFilter DefaultValueCheck;

    public ConfigItem()
    {
        Label = "_self_";
        Priority = 1;
        // Each static default is created on the first construction and reused, so every instance
        // whose checks are left unchanged refers to the same shared object.
        if (DefaultTileCheck == null)
            DefaultTileCheck = NeverMatchesTile;

        TileCheck = DefaultTileCheck;

        if (DefaultValueCheck == null)
            DefaultValueCheck = NeverMatchesSlot;

        ValueCheck = DefaultValueCheck;
    }

    public PackedCampaignId GetSource()
    {
        return Source;
    }

    public void SetSource(PackedCampaignId source)
    {
        Source = source;
    }

    public void Refresh()
    {
    }

    public void Prepare()
    {
    }

    public void Release()
    {
    }

    private static bool NeverMatchesTile(NavigationRequest request, Tile tile)
    {
        return false;
    }

    private static bool NeverMatchesSlot(SaveProfile.SaveSlot slot)
    {
        return false;
    }
}
