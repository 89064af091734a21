using ProtoBuf;

/// <summary>
/// What a session sends back to a participant. The lobby events keep their short names
/// (FriendChallengeScene.cs reads this type as gfd); MatchScreen.cs reads it as Envelope.
/// </summary>
[ProtoContract]
[ProtoInclude(1, typeof(GameEvent.gfj))]
[ProtoInclude(2, typeof(GameEvent.gfl))]
[ProtoInclude(3, typeof(GameEvent.gfi))]
[ProtoInclude(4, typeof(GameEvent.gfg))]
[ProtoInclude(5, typeof(GameEvent.gff))]
[ProtoInclude(6, typeof(GameEvent.gfk))]
[ProtoInclude(7, typeof(GameEvent.gfe))]
[ProtoInclude(8, typeof(GameEvent.Chat))]
[ProtoInclude(9, typeof(GameEvent.MatchEnvelope))]
[ProtoInclude(10, typeof(GameEvent.Relay))]
public abstract class GameEvent
{
    /// <summary>Joined: the participant's seat, and whether it hosts the lobby.</summary>
    [ProtoContract]
    internal sealed class gfj : GameEvent
    {
        [ProtoMember(1)] public int azah;
        [ProtoMember(2)] public bool azai;
    }

    /// <summary>A seat changed: its index and its new state.</summary>
    [ProtoContract]
    internal sealed class gfl : GameEvent
    {
        [ProtoMember(1)] public int azak;
        [ProtoMember(2)] public GameSession azal;
    }

    /// <summary>A seat was left.</summary>
    [ProtoContract]
    internal sealed class gfi : GameEvent
    {
        [ProtoMember(1)] public int azag;
    }

    /// <summary>The mission (opponent and mode) changed.</summary>
    [ProtoContract]
    internal sealed class gfg : GameEvent
    {
        [ProtoMember(1)] public glb azaf;
    }

    /// <summary>The match started: its setup, the participant's seat and formation.</summary>
    [ProtoContract]
    internal sealed class gff : GameEvent
    {
        [ProtoMember(1)] public MatchSetup azac;
        [ProtoMember(2)] public int azad;
        [ProtoMember(3)] public Formation azae;
    }

    /// <summary>The search for an opponent changed state.</summary>
    [ProtoContract]
    internal sealed class gfk : GameEvent
    {
        [ProtoMember(1)] public SearchState azaj;
    }

    /// <summary>The session refused a message.</summary>
    [ProtoContract]
    internal sealed class gfe : GameEvent
    {
    }

    [ProtoContract]
    internal sealed class Chat : GameEvent
    {
        [ProtoMember(1)] public ChatMessage Message;
    }

    [ProtoContract]
    internal sealed class MatchEnvelope : GameEvent
    {
        [ProtoMember(1)] public MatchMessage Payload;
    }

    /// <summary>A match's own output, in the form MatchSession sends it.</summary>
    [ProtoContract]
    internal sealed class Relay : GameEvent
    {
        [ProtoMember(1)] public ServerMessage Message;
    }
}
