/*
 * Each nested class is one protobuf-serialized message. Its ProtoInclude number tags the subtype
 * on the wire, and its ProtoMember numbers tag its fields. Changing any of these numbers makes
 * messages written under the other numbering unreadable. ToMatchMessage turns a message into the
 * MatchMessage a participant reads, often under different field names. Array, dictionary and
 * object fields are handed over by reference, so the two messages share them.
 */
using System.Collections.Generic;
using ProtoBuf;

/// <summary>
/// The messages MatchSession sends its clients while a match runs (the lobby's messages are in
/// Serialization.cs).
/// </summary>
[ProtoInclude(113, typeof(ServerMessage.MatchAbortedMessage))]
[ProtoInclude(114, typeof(ServerMessage.BuffMessage))]
[ProtoInclude(115, typeof(ServerMessage.ResultMessage))]
[ProtoInclude(116, typeof(ServerMessage.StatusMessage))]
[ProtoInclude(117, typeof(ServerMessage.HandMessage))]
[ProtoInclude(118, typeof(ServerMessage.FailureMessage))]
[ProtoInclude(119, typeof(ServerMessage.ProgressMessage))]
[ProtoInclude(120, typeof(ServerMessage.EffectMessage))]
[ProtoInclude(121, typeof(ServerMessage.ProjectileMessage))]
[ProtoInclude(122, typeof(ServerMessage.SpawnMessage))]
[ProtoInclude(123, typeof(ServerMessage.DamageMessage))]
[ProtoInclude(124, typeof(ServerMessage.CreateMessage))]
[ProtoInclude(125, typeof(ServerMessage.DestroyMessage))]
[ProtoInclude(126, typeof(ServerMessage.TransferMessage))]
[ProtoInclude(127, typeof(ServerMessage.SelectionMessage))]
[ProtoInclude(128, typeof(ServerMessage.GrantMessage))]
[ProtoInclude(129, typeof(ServerMessage.CommandMessage))]
[ProtoInclude(130, typeof(ServerMessage.MoveMessage))]
[ProtoInclude(131, typeof(ServerMessage.HeartbeatMessage))]
[ProtoInclude(132, typeof(ServerMessage.OrderHistoryMessage))]
[ProtoInclude(133, typeof(ServerMessage.ResetHandMessage))]
public abstract partial class ServerMessage
{
    /// <summary>The form a participant reads a match's output in; null for what is not match output.</summary>
    internal virtual MatchMessage ToMatchMessage() => null;

    internal sealed partial class SnapshotMessage
    {
        /// <summary>
        /// Starts as an empty array rather than null, so Hands gets an array even when no snapshot
        /// entries were set.
        /// </summary>
        [ProtoMember(3)] public HandSnapshot[] Snapshot = new HandSnapshot[0];

        /// <summary>
        /// Snapshot becomes Hands of a Hand message.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.Hand { Hands = Snapshot };
    }

    [ProtoContract] internal sealed class MatchAbortedMessage : ServerMessage
    {
        /// <summary>
        /// Carries no fields; the subtype alone says the match was aborted.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.MatchAborted();
    }

    /// <summary>Play goes on: the team whose turn it is.</summary>
    [ProtoContract] internal sealed class HeartbeatMessage : ServerMessage
    {
        /// <summary>
        /// The team comes wrapped in an ItemQueue and is passed on unchanged as Data.
        /// </summary>
        [ProtoMember(1)] public ItemQueue<Team> Team;
        internal override MatchMessage ToMatchMessage() => new MatchMessage.PlayerAction { Data = Team };
    }

    [ProtoContract] internal sealed class ResetHandMessage : ServerMessage
    {
        /// <summary>
        /// Carries no fields; the subtype alone yields a RoundReset.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.RoundReset();
    }

    /// <summary>A buff or ping on a unit (its id) or a cell; Cells lists a bombardment's cells.</summary>
    [ProtoContract]
    internal sealed class BuffMessage : ServerMessage
    {
        [ProtoMember(1)] public BuffKind Kind;
        /// <summary>
        /// Either a unit id or a grid cell, as the summary above describes.
        /// </summary>
        [ProtoMember(2)] public Either<long, GridPoint> Target;
        [ProtoMember(3)] public GridPoint[] Cells = new GridPoint[0];
        /// <summary>
        /// Target becomes Subject; Kind and Cells keep their names.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.BattleUpdate { Kind = Kind, Subject = Target, Cells = Cells };
    }

    [ProtoContract]
    internal sealed class ResultMessage : ServerMessage
    {
        [ProtoMember(1)] public ManeuverKind Result;
        /// <summary>
        /// Result becomes Maneuver of an Intro.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.Intro { Maneuver = Result };
    }

    /// <summary>Saved levels by unit id.</summary>
    [ProtoContract]
    internal sealed class StatusMessage : ServerMessage
    {
        [ProtoMember(1)] public Dictionary<long, SavedLevel> Levels;
        /// <summary>
        /// The StatusChange gets this same dictionary, so an edit through either message shows in
        /// both.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.StatusChange { Levels = Levels };
    }

    [ProtoContract]
    internal sealed class HandMessage : ServerMessage
    {
        [ProtoMember(1)] public ItemQueue<SpawnRecord>[] Slots;
        [ProtoMember(2)] public bool Overflowed;
        /// <summary>
        /// Slots becomes Records and Overflowed becomes Selected.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.Selection { Records = Slots, Selected = Overflowed };
    }

    [ProtoContract]
    internal sealed class FailureMessage : ServerMessage
    {
        [ProtoMember(1)] public int CardId;
        [ProtoMember(2)] public bool Success;
        /// <summary>
        /// Both fields keep their names in a CardPlayed.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.CardPlayed { CardId = CardId, Success = Success };
    }

    [ProtoContract]
    internal sealed class ProgressMessage : ServerMessage
    {
        [ProtoMember(1)] public float Charged;
        [ProtoMember(2)] public float Remaining;
        /// <summary>
        /// Charged becomes Order and Remaining becomes Current.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.TurnOrder { Order = Charged, Current = Remaining };
    }

    [ProtoContract]
    internal sealed class EffectMessage : ServerMessage
    {
        [ProtoMember(1)] public int Id;
        [ProtoMember(2)] public EffectKind Effect;
        [ProtoMember(3)] public float X;
        [ProtoMember(4)] public float Y;
        /// <summary>
        /// X and Y travel as two floats and are joined into one Position; for example, X 1.5 and Y
        /// 2 give the vector (1.5, 2).
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.Attack { Id = Id, Effect = Effect, Position = new Impeller.Vector2(X, Y) };
    }

    [ProtoContract]
    internal sealed class ProjectileMessage : ServerMessage
    {
        [ProtoMember(1)] public long SourceId;
        [ProtoMember(2)] public GridPoint From;
        [ProtoMember(3)] public GridPoint To;
        [ProtoMember(4)] public float Duration;
        [ProtoMember(5)] public ProjectileStyle Style;
        /// <summary>
        /// SourceId becomes UnitId, Style becomes Route and Duration becomes Delay; From and To
        /// keep their names.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.MoveResult { UnitId = SourceId, From = From, To = To, Route = Style, Delay = Duration };
    }

    [ProtoContract]
    internal sealed class SpawnMessage : ServerMessage
    {
        [ProtoMember(1)] public Team Team;
        [ProtoMember(2)] public int Count;
        [ProtoMember(3)] public ItemQueue<int> Level;
        [ProtoMember(4)] public ItemQueue<Impeller.Vector2> Position;
        [ProtoMember(5)] public float Delay;
        /// <summary>
        /// Level becomes Row and Position becomes Origin; both stay wrapped in ItemQueue.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.Spawn { Team = Team, Count = Count, Row = Level, Origin = Position, Delay = Delay };
    }

    [ProtoContract]
    internal sealed class DamageMessage : ServerMessage
    {
        [ProtoMember(1)] public Team Team;
        [ProtoMember(2)] public int Amount;
        /// <summary>
        /// Amount becomes Count of a Recall.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.Recall { Team = Team, Count = Amount };
    }

    [ProtoContract]
    internal sealed class CreateMessage : ServerMessage
    {
        [ProtoMember(1)] public long Id;
        [ProtoMember(2)] public Unit Kind;
        [ProtoMember(3)] public int Level;
        [ProtoMember(4)] public GridPoint Position;
        [ProtoMember(5)] public bool Animate;
        [ProtoMember(6)] public bool Owned;
        [ProtoMember(7)] public bool Hidden;
        [ProtoMember(8)] public bool Summoned;
        /// <summary>
        /// All eight fields carry over, and only Id is renamed, to UnitId.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.Deploy { UnitId = Id, Kind = Kind, Level = Level, Position = Position, Animate = Animate, Owned = Owned, Hidden = Hidden, Summoned = Summoned };
    }

    [ProtoContract]
    internal sealed class DestroyMessage : ServerMessage
    {
        [ProtoMember(1)] public long Id;
        /// <summary>
        /// Id becomes UnitId of a Discard.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.Discard { UnitId = Id };
    }

    [ProtoContract]
    internal sealed class TransferMessage : ServerMessage
    {
        [ProtoMember(1)] public GridPoint Cell;
        [ProtoMember(2)] public ItemQueue<PlacementOptions> Options;
        [ProtoMember(3)] public ItemQueue<int> Amount;
        /// <summary>
        /// All three fields keep their names and their ItemQueue wrappers.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.Draw { Cell = Cell, Options = Options, Amount = Amount };
    }

    [ProtoContract]
    internal sealed class SelectionMessage : ServerMessage
    {
        [ProtoMember(1)] public GridPoint Cell;
        /// <summary>
        /// Cell becomes the Cell of a Trigger.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.Trigger { Cell = Cell };
    }

    [ProtoContract]
    internal sealed class GrantMessage : ServerMessage
    {
        [ProtoMember(1)] public Unit Unit;
        [ProtoMember(2)] public long TargetId;
        [ProtoMember(3)] public GrantMode Mode;
        /// <summary>
        /// TargetId becomes UnitId, Unit becomes Effect and Mode becomes Options.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.StatusMessage { UnitId = TargetId, Effect = Unit, Options = Mode };
    }

    [ProtoContract]
    internal sealed class CommandMessage : ServerMessage
    {
        [ProtoMember(1)] public SaveData Data;
        /// <summary>
        /// The whole SaveData object becomes Result and is shared, not copied.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.MatchEnded { Result = Data };
    }

    [ProtoContract]
    internal sealed class MoveMessage : ServerMessage
    {
        [ProtoMember(1)] public GameEventType EventType;
        [ProtoMember(2)] public ItemQueue<long> SourceId;
        [ProtoMember(3)] public ItemQueue<long> TargetId;
        [ProtoMember(4)] public ItemQueue<Team> Team;
        /// <summary>
        /// Team becomes Value; the ids stay wrapped in ItemQueue.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.GameEvent { Type = EventType, Source = SourceId, Target = TargetId, Value = Team };
    }

    [ProtoContract]
    internal sealed class OrderHistoryMessage : ServerMessage
    {
        [ProtoMember(1)] public ItemQueue<Formation> First;
        [ProtoMember(2)] public ItemQueue<Formation> Second;
        [ProtoMember(3)] public bool UsesFirst;
        /// <summary>
        /// First and Second become Left and Right, and UsesFirst becomes LeftChooses.
        /// </summary>
        internal override MatchMessage ToMatchMessage() => new MatchMessage.Versus { Left = First, Right = Second, LeftChooses = UsesFirst };
    }
}
