namespace MetricsUtil
{
    /// <summary>
    /// Keys of the per-match statistics a save keeps (SaveData.statistics). The game's files name no
    /// statistic yet, so the saved map stays empty.
    /// </summary>
    public enum MatchStatistic
    {
    }
}
