/// <summary>
/// A game session the bus talks to: channels attach to it, their messages reach it through Receive,
/// and it answers by delivering events on the channels.
/// </summary>
public interface ISession
{
    void Attach(SessionChannel channel);
    void Receive(SessionChannel channel, ServerMessage message);
    SessionStatus Update(float dt);
}
