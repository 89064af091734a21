using System.Collections.Generic;

partial class Combatant
{
    partial class BattleState
    {
        /// <summary>Each team's seat ids, as a hand reads its own.</summary>
        public Dictionary<Team, IdRange> Statuses => SpawnRanges;

        partial class PathLink
        {
            public int FromRow => From;
            public int ToRow => To;
            /// <summary>Seconds into the match from which the link holds.</summary>
            public double Time => Weight;
        }
    }
}
