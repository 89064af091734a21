/// <summary>
/// A match runs until it is aborted or completed; nothing takes Finished back.
/// </summary>
public enum MatchState
{
    Running,
    Finished
}
