using ProtoBuf;

/// <summary>
/// The match messages the board view plays, by what they carry. Each is sent as the MatchMessage
/// of the same job (MatchMessage.BattleUpdate is a CombatEvent, and so on).
/// </summary>
internal static class BattleEvents
{
    /// <summary>Something happened to a unit (its id) or a cell; Cells lists a bombardment's cells.</summary>
    [ProtoContract]
    [ProtoInclude(10, typeof(MatchMessage.BattleUpdate))]
    public abstract class CombatEvent : MatchMessage
    {
        [ProtoMember(1)] public BuffKind Kind;
        [ProtoMember(2)] public Either<long, GridPoint> Subject;
        [ProtoMember(3)] public GridPoint[] Cells = new GridPoint[0];
    }

    [ProtoContract]
    [ProtoInclude(10, typeof(MatchMessage.Intro))]
    public abstract class IntroEvent : MatchMessage
    {
        [ProtoMember(1)] public ManeuverKind Maneuver;
    }

    /// <summary>A unit's shot or move from one cell to another, drawn in the given style after Delay.</summary>
    [ProtoContract]
    [ProtoInclude(10, typeof(MatchMessage.MoveResult))]
    public abstract class MoveEvent : MatchMessage
    {
        [ProtoMember(1)] public long UnitId;
        [ProtoMember(2)] public GridPoint From;
        [ProtoMember(3)] public GridPoint To;
        [ProtoMember(4)] public ProjectileStyle Route;
        [ProtoMember(5)] public float Delay;
    }

    /// <summary>An effect at a point of the board.</summary>
    [ProtoContract]
    [ProtoInclude(10, typeof(MatchMessage.Attack))]
    public abstract class AttackEvent : MatchMessage
    {
        [ProtoMember(1)] public int Id;
        [ProtoMember(2)] public EffectKind Effect;
        [ProtoMember(3)] public Impeller.Vector2 Position;
    }

    /// <summary>Saved levels by unit id.</summary>
    [ProtoContract]
    [ProtoInclude(10, typeof(MatchMessage.StatusChange))]
    public abstract class StatusEvent : MatchMessage
    {
        [ProtoMember(1)] public System.Collections.Generic.Dictionary<long, SavedLevel> Levels;
    }

    /// <summary>Reinforcements of a team: Count coins, from Origin on the board and/or on Row.</summary>
    [ProtoContract]
    [ProtoInclude(10, typeof(MatchMessage.Spawn))]
    public abstract class SpawnEvent : MatchMessage
    {
        [ProtoMember(1)] public Team Team;
        [ProtoMember(2)] public int Count;
        [ProtoMember(3)] public ItemQueue<int> Row;
        [ProtoMember(4)] public ItemQueue<Impeller.Vector2> Origin;
        [ProtoMember(5)] public float Delay;
    }

    /// <summary>Count coins a team loses.</summary>
    [ProtoContract]
    [ProtoInclude(10, typeof(MatchMessage.Recall))]
    public abstract class RecallEvent : MatchMessage
    {
        [ProtoMember(1)] public Team Team;
        [ProtoMember(2)] public int Count;
    }

    /// <summary>The local hand's cards by slot; Selected tells that a drawn card fell off the end.</summary>
    [ProtoContract]
    [ProtoInclude(10, typeof(MatchMessage.Selection))]
    public abstract class SelectionEvent : MatchMessage
    {
        [ProtoMember(1)] public ItemQueue<SpawnRecord>[] Records = new ItemQueue<SpawnRecord>[0];
        [ProtoMember(2)] public bool Selected;
    }

    /// <summary>The turn cycle: the share charged (Order) and the share still to run (Current).</summary>
    [ProtoContract]
    [ProtoInclude(10, typeof(MatchMessage.TurnOrder))]
    public abstract class TurnOrderEvent : MatchMessage
    {
        [ProtoMember(1)] public float Order;
        [ProtoMember(2)] public float Current;
    }

    /// <summary>A unit's effect from a source unit is granted or revoked (UnitView.AddEffect).</summary>
    [ProtoContract]
    [ProtoInclude(10, typeof(MatchMessage.StatusMessage))]
    public abstract class MessageEvent : MatchMessage
    {
        [ProtoMember(1)] public long UnitId;
        [ProtoMember(2)] public Unit Effect;
        [ProtoMember(3)] public GrantMode Options;
    }

    /// <summary>A team's action for the mission's own rules.</summary>
    [ProtoContract]
    [ProtoInclude(10, typeof(MatchMessage.PlayerAction))]
    public abstract class TeamEvent : MatchMessage
    {
        [ProtoMember(1)] public GameEventType Kind;
        [ProtoMember(2)] public ItemQueue<Team> Data;
    }
}
