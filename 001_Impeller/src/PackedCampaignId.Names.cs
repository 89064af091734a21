internal partial struct PackedCampaignId
{
    /// <summary>
    /// akzv is one more name for the packed value.
    /// </summary>
    public int akzv => Packed;
}
