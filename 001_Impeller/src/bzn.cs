/// <summary>
/// The local session: this machine hosts the lobby and its matches for the given player.
/// </summary>
internal sealed class bzn : ISession
{
    readonly LocalServer server;

    public bzn(Flags host)
    {
        server = new LocalServer(host);
    }

    public void Attach(SessionChannel channel)
    {
        server.Join(channel.Id, channel.Deliver);
    }

    public void Receive(SessionChannel channel, ServerMessage message)
    {
        server.Receive(channel.Id, message);
    }

    public SessionStatus Update(float dt)
    {
        server.Update(dt);
        return SessionStatus.Open;
    }
}
