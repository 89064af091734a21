partial struct PackedCampaignId
{
    /// <summary>
    /// Id is the packed value itself, the same number Layer gives.
    /// </summary>
    public int Id => Packed;
}
