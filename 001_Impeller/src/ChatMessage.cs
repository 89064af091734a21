using ProtoBuf;

/// <summary>
/// A line of chat as the session hands it out. An empty Sender is the session itself.
/// </summary>
[ProtoContract]
[ProtoInclude(1, typeof(ChatMessage.TextMessage))]
public abstract class ChatMessage
{
    [ProtoContract]
    public sealed class TextMessage : ChatMessage
    {
        [ProtoMember(1)] public ItemQueue<Flags> Sender;
        [ProtoMember(2)] public string Text;
        [ProtoMember(3)] public Severity Level;
    }
}
