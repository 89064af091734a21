/// <summary>
/// Where the search for an opponent stands; Idle offers the invite button again.
/// </summary>
public enum SearchState
{
    Idle,
    Searching,
    NoOpponent,
    Timeout,
    VersionMismatch,
    ConnectionLost,
    Cancelled,
    Refused,
    Unavailable
}
