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

    public void Send(ServerMessage message)
    {
        deliver(new GameEvent.Relay { Message = message });
    }

    public void SendChat(ChatMessage message)
    {
        deliver(new GameEvent.Chat { Message = message });
    }
}
