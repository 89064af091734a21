using ProtoBuf;

/// <summary>
/// What a running match tells a participant, as MatchScreen reads it from an Envelope.MatchEnvelope.
/// MatchSession sends the ServerMessage of the same job; ServerMessage.ToMatchMessage turns one into
/// the other. The board's messages keep their payload in their BattleEvents base.
/// </summary>
[ProtoContract]
[ProtoInclude(1, typeof(BattleEvents.CombatEvent))]
[ProtoInclude(2, typeof(BattleEvents.IntroEvent))]
[ProtoInclude(3, typeof(BattleEvents.MoveEvent))]
[ProtoInclude(4, typeof(BattleEvents.AttackEvent))]
[ProtoInclude(5, typeof(BattleEvents.StatusEvent))]
[ProtoInclude(6, typeof(BattleEvents.SpawnEvent))]
[ProtoInclude(7, typeof(BattleEvents.RecallEvent))]
[ProtoInclude(8, typeof(BattleEvents.SelectionEvent))]
[ProtoInclude(9, typeof(BattleEvents.TurnOrderEvent))]
[ProtoInclude(10, typeof(BattleEvents.MessageEvent))]
[ProtoInclude(11, typeof(BattleEvents.TeamEvent))]
[ProtoInclude(12, typeof(MatchMessage.Trigger))]
[ProtoInclude(13, typeof(MatchMessage.Draw))]
[ProtoInclude(14, typeof(MatchMessage.Hand))]
[ProtoInclude(15, typeof(MatchMessage.Discard))]
[ProtoInclude(16, typeof(MatchMessage.MatchEnded))]
[ProtoInclude(17, typeof(MatchMessage.MatchAborted))]
[ProtoInclude(18, typeof(MatchMessage.GameEvent))]
[ProtoInclude(19, typeof(MatchMessage.Deploy))]
[ProtoInclude(20, typeof(MatchMessage.CardPlayed))]
[ProtoInclude(21, typeof(MatchMessage.Versus))]
[ProtoInclude(22, typeof(MatchMessage.RoundReset))]
internal abstract class MatchMessage
{
    [ProtoContract] internal sealed class BattleUpdate : BattleEvents.CombatEvent { }
    [ProtoContract] internal sealed class Intro : BattleEvents.IntroEvent { }
    [ProtoContract] internal sealed class MoveResult : BattleEvents.MoveEvent { }
    [ProtoContract] internal sealed class Attack : BattleEvents.AttackEvent { }
    [ProtoContract] internal sealed class StatusChange : BattleEvents.StatusEvent { }
    [ProtoContract] internal sealed class Spawn : BattleEvents.SpawnEvent { }
    [ProtoContract] internal sealed class Recall : BattleEvents.RecallEvent { }
    [ProtoContract] internal sealed class Selection : BattleEvents.SelectionEvent { }
    [ProtoContract] internal sealed class TurnOrder : BattleEvents.TurnOrderEvent { }
    [ProtoContract] internal sealed class StatusMessage : BattleEvents.MessageEvent { }
    /// <summary>A beat of play; the first one ends the intro.</summary>
    [ProtoContract] internal sealed class PlayerAction : BattleEvents.TeamEvent { }
    [ProtoContract] internal sealed class MatchAborted : MatchMessage { }
    [ProtoContract] internal sealed class RoundReset : MatchMessage { }

    /// <summary>A cell was picked.</summary>
    [ProtoContract]
    internal sealed class Trigger : MatchMessage
    {
        [ProtoMember(1)] public GridPoint Cell;
    }

    /// <summary>A cell's placement changed (Amount units placed with Options).</summary>
    [ProtoContract]
    internal sealed class Draw : MatchMessage
    {
        [ProtoMember(1)] public GridPoint Cell;
        [ProtoMember(2)] public ItemQueue<PlacementOptions> Options;
        [ProtoMember(3)] public ItemQueue<int> Amount;
    }

    /// <summary>Every hand's mana, card count and strength.</summary>
    [ProtoContract]
    internal sealed class Hand : MatchMessage
    {
        [ProtoMember(1)] public HandSnapshot[] Hands = new HandSnapshot[0];
    }

    /// <summary>A unit left the board.</summary>
    [ProtoContract]
    internal sealed class Discard : MatchMessage
    {
        [ProtoMember(1)] public long UnitId;
    }

    /// <summary>A unit came onto the board.</summary>
    [ProtoContract]
    internal sealed class Deploy : MatchMessage
    {
        [ProtoMember(1)] public long UnitId;
        [ProtoMember(2)] public Unit Kind;
        [ProtoMember(3)] public int Level;
        [ProtoMember(4)] public GridPoint Position;
        [ProtoMember(5)] public bool Animate;
        [ProtoMember(6)] public bool Owned;
        [ProtoMember(7)] public bool Hidden;
        [ProtoMember(8)] public bool Summoned;
    }

    /// <summary>The answer to a played card: Success false means nothing was played.</summary>
    [ProtoContract]
    internal sealed class CardPlayed : MatchMessage
    {
        [ProtoMember(1)] public int CardId;
        [ProtoMember(2)] public bool Success;
    }

    [ProtoContract]
    internal sealed class MatchEnded : MatchMessage
    {
        [ProtoMember(1)] public SaveData Result;
    }

    /// <summary>An event for challenges and unit activities: its source and target unit ids and team.</summary>
    [ProtoContract]
    internal sealed class GameEvent : MatchMessage
    {
        [ProtoMember(1)] public GameEventType Type;
        [ProtoMember(2)] public ItemQueue<long> Source;
        [ProtoMember(3)] public ItemQueue<long> Target;
        [ProtoMember(4)] public ItemQueue<Team> Value;
    }

    /// <summary>The two formations to pick from; LeftChooses marks the one picked so far.</summary>
    [ProtoContract]
    internal sealed class Versus : MatchMessage
    {
        [ProtoMember(1)] public ItemQueue<Formation> Left;
        [ProtoMember(2)] public ItemQueue<Formation> Right;
        [ProtoMember(3)] public bool LeftChooses;
    }
}
