using System;

/// <summary>
/// The screens' line to the session: messages go out through Send, events come back through
/// PollOutgoing after a Tick, and Reset drops the session. Callers spell each member several ways;
/// the other spellings forward.
/// </summary>
public interface IEventBus
{
    void Tick(double dt, IEventHandler handler, HistoryLog log);
    void Send(ServerMessage message);
    bool PollOutgoing(Action<GameEvent> handler);
    void Reset();
    Flags GetLocalChannel();
    void SetPaused(bool paused);

    void Process(double dt, IEventHandler handler, HistoryLog log) => Tick(dt, handler, log);
    void __ncb6960249edd6c2263e43826(double dt, IEventHandler handler, HistoryLog log) => Tick(dt, handler, log);
    void Publish(ServerMessage message) => Send(message);
    void __ncded14ada19019fc0ba08ce8(ServerMessage message) => Send(message);
    bool TryDispatch(Action<GameEvent> handler) => PollOutgoing(handler);
    bool __n5ffca3a7fb7b859de8ba006c(Action<GameEvent> handler) => PollOutgoing(handler);
    void Flush() => Reset();
    void __ne5001b584e1afc0990c99cd1() => Reset();
    void Close() => Reset();
    Flags __nd7beadfceb54b9367ffdc699() => GetLocalChannel();
    // A flow starting on the bus runs it unpaused.
    void __nec51239c070a3e2320fabf0f() => SetPaused(false);
}
