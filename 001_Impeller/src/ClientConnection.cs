using System;

/// <summary>
/// A seated participant as a match sees it: its key, and the line its match output and chat go
/// back on.
/// </summary>
internal sealed class ClientConnection
{
    public readonly Flags Key;
    readonly Action<GameEvent> deliver;

    public ClientConnection(Flags key, Action<GameEvent> deliver)
    {
        Key = key;
        this.deliver = deliver;
    }

    /// <summary>Match output goes out in the form the participant's MatchScreen reads.</summary>
    public void Send(ServerMessage message)
    {
        MatchMessage match = message.ToMatchMessage();
        if (match != null)
        {
            deliver(new GameEvent.MatchEnvelope { Payload = match });
            return;
        }
        deliver(new GameEvent.Relay { Message = message });
    }

    public void SendChat(ChatMessage message)
    {
        deliver(new GameEvent.Chat { Message = message });
    }
}
