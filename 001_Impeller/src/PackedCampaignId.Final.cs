internal partial struct PackedCampaignId
{
    public ushort akzx() => GetIndex();

    // A card's layer is its own number, unique among cards, as the packed id is.
    public int Layer => Packed;
}
