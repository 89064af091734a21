// The registry a ChallengeRegistry entry belongs to; PackedCampaignId keeps it in the high 16 bits.
public enum CampaignId : ushort
{
    Mission,
    Story,
    UnlockChallenge,
    Trap,
    Aura,
    Campaign,
    Unit,
}
