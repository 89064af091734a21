/// <summary>
/// Handed to IEventHandler.Update when the session asks the screen to start over in a new one.
/// </summary>
public sealed class UpdateArgs
{
}
