/// <summary>
/// GameState keeps one. It draws a unit inline, within a line of text (MessageLog.Final).
/// </summary>
public sealed partial class MessageLog
{
}
