/// <summary>
/// How a chat line is shown: None for plain lines, Info for the session's own notices.
/// </summary>
public enum Severity
{
    None,
    Info,
    Low,
    High
}
