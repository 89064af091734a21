internal static partial class CampaignSetup
{
    /// <summary>
    /// Members start at 2, so Sixth is 6; default 0 names none.
    /// </summary>
    public enum CampaignStage
    {
        Second = 2,
        Third,
        Fourth,
        Fifth,
        Sixth,
    }
}
