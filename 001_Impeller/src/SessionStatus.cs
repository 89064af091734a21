/// <summary>
/// What ISession.Update reports: a Closed session is dropped by its bus.
/// </summary>
public enum SessionStatus
{
    Open,
    Closed
}
