/*
 * Stores a campaign id in the upper 16 bits and a per-campaign index in the lower 16 bits of one
 * int, serialized as protobuf field 1.
 */
using System;
using ProtoBuf;

[ProtoContract]
internal partial struct PackedCampaignId
{
    [ProtoMember(1)]
    public int Packed;
    public PackedCampaignId(int a)
    {
        this = default(PackedCampaignId);
        this.Packed = a;
    }
    public CampaignId GetCampaign()
    {
        return (CampaignId)(ushort)(this.Packed >> 16);
    }
    public ushort GetIndex()
    {
        return (ushort)(this.Packed & 65535);
    }
    public string Describe()
    {
        return string.Format(StringTable.Get(-160803143), this.Packed, this.GetCampaign(), this.GetIndex());
    }
    public static PackedCampaignId Pack<T>(CampaignId a, T b) where T : struct
    {
        // For example, campaign 2 with index 5 packs to 131077. Convert.ToUInt16 throws for index
        // values outside 0 to 65535.
        return new PackedCampaignId((ushort)a << 16 | System.Convert.ToUInt16(b));
    }
    public override int GetHashCode()
    {
        return this.Packed;
    }
}
