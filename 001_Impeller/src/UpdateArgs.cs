/// <summary>
/// What the session bus hands a screen's IEventHandler.Update when a session must be taken up
/// again; PopupScreen is opened with it. Nothing is carried yet.
/// </summary>
public sealed class UpdateArgs
{
}
