using System;

/// <summary>
/// One participant's line into a session: the participant's id and where its events go.
/// </summary>
public sealed class SessionChannel
{
    public readonly Flags Id;
    readonly Action<GameEvent> deliver;

    public SessionChannel(Flags id, Action<GameEvent> deliver)
    {
        Id = id;
        this.deliver = deliver;
    }

    public void Deliver(GameEvent ev)
    {
        deliver(ev);
    }
}
