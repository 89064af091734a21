using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MetricsUtil
{
    [ProtoInclude(5, typeof(MatchEndedData))]
    public partial class EventData
    {
        /// <summary>
        /// A match over: which level and opponent, how it was played (online, mode, allies, side,
        /// the formation's units), the challenges met, the actions and turns taken, the units each
        /// team had left (0 left, 1 right), the match time and how it ended.
        /// </summary>
        [ProtoContract]
        internal sealed class MatchEndedData : EventData
        {
            [ProtoMember(1)] public DateTime StartTime;
            [ProtoMember(2)] public int LevelId;
            [ProtoMember(3)] public int CombatantId;
            [ProtoMember(4)] public bool IsOnline;
            [ProtoMember(5)] public byte Mode;
            [ProtoMember(6)] public bool HasAllies;
            [ProtoMember(7)] public bool IsLeftTeam;
            [ProtoMember(8)] public int[] Units;
            [ProtoMember(9)] public bool Challenge1Done;
            [ProtoMember(10)] public bool Challenge2Done;
            [ProtoMember(11)] public bool Challenge3Done;
            [ProtoMember(12)] public int ActionCount;
            [ProtoMember(13)] public int TurnCount;
            [ProtoMember(14)] public Dictionary<int, int> UnitsLeft;
            [ProtoMember(15)] public float MatchTime;
            [ProtoMember(16)] public MatchOutcome Outcome;
        }
    }
}
