/*
 * Connects one session to the game loop through a local channel. Messages passed to Send are
 * buffered and handed to the session on the next Tick. Events the session raises are queued by the
 * channel callback, then on the next Tick they go through Serializers.Clone, are subscribed to the
 * log and wait for PollOutgoing. Most query methods return fixed values.
 */
using System;
using System.Collections.Generic;

sealed class EventQueueHandler : IEventBus
{
    /// <summary>
    /// Emptied when the session reports Closed or Reset runs; from then on every Tick calls
    /// handler.Reset.
    /// </summary>
    ItemQueue<ISession> m_session;
    SessionChannel m_channel;
    bool m_paused;
    List<ServerMessage> m_incoming = new List<ServerMessage>();
    Queue<GameEvent> m_received = new Queue<GameEvent>();
    Queue<GameEvent> m_outgoing = new Queue<GameEvent>();
    ItemQueue<UpdateArgs> m_pendingUpdate = Maybe.Empty;

    public EventQueueHandler(ISession session)
    {
        m_session = Maybe.Some(session);
        // OnEvent is the channel callback, so events the session raises land in m_received until
        // the next Tick moves them.
        m_channel = new SessionChannel(Flags.Local, OnEvent);
        session.Attach(m_channel);
    }

    public bool IsFinished()
    {
        return false;
    }

    public bool GetPaused()
    {
        return m_paused;
    }

    public void SetPaused(bool paused)
    {
        m_paused = paused;
    }

    public IEnumerable<Flags> GetChannels()
    {
        return new Flags[] { Flags.Local };
    }

    public Flags GetLocalChannel()
    {
        return Flags.Local;
    }

    public ItemQueue<MatchOutcome> GetOutcome()
    {
        return Maybe.Empty;
    }

    public ScanMode GetStatus(Flags channel)
    {
        return default(ScanMode);
    }

    public void Tick(double dt, IEventHandler handler, HistoryLog log)
    {
        // Events received since the last Tick are handled first, in arrival order, before any
        // session work.
        while (m_received.Count > 0)
        {
            var ev = Serializers.Clone(m_received.Dequeue());
            log.Subscribe(ev);
            m_outgoing.Enqueue(ev);
        }

        // Checked before the session is updated, so a session that closes during this Tick leads
        // to handler.Reset only on the following Tick.
        if (!m_session.HasValue())
        {
            handler.Reset();
        }

        if (m_pendingUpdate.HasValue())
        {
            var args = m_pendingUpdate.GetValue();
            m_pendingUpdate = Maybe.Empty;
            handler.Update(args);
        }

        if (m_session.HasValue())
        {
            var session = m_session.GetValue();
            // Messages buffered by Send are delivered in the order they were sent, before
            // session.Update runs.
            foreach (var message in m_incoming)
            {
                session.Receive(m_channel, message);
            }

            var status = session.Update((float)dt);
            if (status == SessionStatus.Closed)
            {
                m_session = Maybe.Empty;
            }
            m_incoming.Clear();
        }
    }

    /// <summary>
    /// Hands over at most one event per call and reports whether it did, so a caller drains the
    /// queue by calling until it returns false.
    /// </summary>
    public bool PollOutgoing(Action<GameEvent> handler)
    {
        if (m_outgoing.Count > 0)
        {
            handler(m_outgoing.Dequeue());
            return true;
        }
        return false;
    }

    public void Send(ServerMessage message)
    {
        m_incoming.Add(Serializers.Clone(message));
    }

    public void Reset()
    {
        m_session = Maybe.Empty;
    }

    public ItemQueue<UpdateArgs> GetPendingUpdate()
    {
        return Maybe.Empty;
    }

    void OnEvent(GameEvent ev)
    {
        m_received.Enqueue(ev);
    }
}
