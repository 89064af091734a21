using System.Collections.Generic;

/// <summary>
/// What a bus has delivered, kept across screens: the chat lines, and whether a match started
/// while the screen that handles it was not shown (isDirty).
/// </summary>
public sealed partial class HistoryLog
{
    public bool isDirty;
    public readonly List<ChatMessage> Chat = new List<ChatMessage>();

    public HistoryLog(IEventBus bus)
    {
    }

    public void Subscribe(GameEvent ev)
    {
        owner.Track(ev);
        if (ev is GameEvent.Chat chat)
        {
            Chat.Add(chat.Message);
        }
        if (ev is GameEvent.gff)
        {
            isDirty = true;
        }
    }
}
