using System;

partial class Combatant
{
    /// <summary>The scripted play of a campaign match, when there is one.</summary>
    public ItemQueue<PlayOptions> Campaign => Options;

    /// <summary>Why a suspended match was suspended: the combatant whose Description says so.</summary>
    public ItemQueue<Combatant> Suspension = Maybe.Empty;

    public BattleState GetTheme(GameMode mode) => GetRules(mode);

    partial class Slot
    {
        /// <summary>Where the speech bubble sits from the figure.</summary>
        public Impeller.Vector2 BubbleOffset => Offset;
    }

    partial class PlayOptions
    {
        public bool IsVersus;
        public bool HasTurns = true;
    }

    partial class BattleState
    {
        /// <summary>Seconds to wait before the result of a left-team win; other results wait EndDelay.</summary>
        public float WinDelay = 1.5f;
        /// <summary>Each team's spawn range.</summary>
        public System.Collections.Generic.Dictionary<Team, IdRange> Ranges => SpawnRanges;
        /// <summary>A hint banner for a team.</summary>
        public ItemQueue<Tuple<Team, string>> Hint = Maybe.Empty;
        /// <summary>Reinforcements (their count) coming for a team.</summary>
        public ItemQueue<Tuple<int, Team>> Reinforcement = Maybe.Empty;
        /// <summary>Runs on each team event the match reports (the board view, the board, the world, the event, its team).</summary>
        public Action<Camera2, Camera, Battlefield, GameEventType, ItemQueue<Team>> OnTeamEvent = (a, b, c, d, e) => {};

        partial class WaveStep
        {
            /// <summary>A wave at the start of the match.</summary>
            public bool IsIntro => Time <= 0;
            /// <summary>A wave that comes after a time.</summary>
            public bool IsTimed => Time > 0;
        }
    }
}
