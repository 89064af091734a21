/// <summary>
/// Where a BackgroundValue stands: still loading, loaded (Ready), or failed.
/// </summary>
public enum LoadState
{
    Loading,
    Loaded,
    Failed,
    Ready = Loaded,
}
