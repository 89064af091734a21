/*
 * Gives the mission scripts their own names for combatant settings. Most names are properties that
 * read and write an existing field directly. Those over ItemQueue fields read through
 * ValueOr(null), so an empty value reads as null, and the setters store the bare value back. A few
 * settings are new fields with defaults, such as SlotLimit at 8.
 */
using System;
using System.Collections.Generic;
using Impeller;

// The spellings the mission scripts (EncounterScripts.Missions.cs) use for the combatant's settings.
internal sealed partial class Combatant {
	public bool IsOptional;
	public Scene Backdrop { get => Picture; set => Picture = value; }

	internal partial class BattleState {
		public int SlotLimit = 8;
		public float TimeLimit;
		/// <summary>
		/// Starts as an action that does nothing, so scripts can call it when no failure handler
		/// was set.
		/// </summary>
		public Action<BattleContext> OnFail = a => {};
		public float Delay { get => StartDelay; set => StartDelay = value; }
		public Dictionary<Team, IdRange> Spawns { get => SpawnRanges; set => SpawnRanges = value; }
		public List<PathLink> Paths { get => Links; set => Links = value; }
		/// <summary>
		/// Reads null while AllowedItems is empty.
		/// </summary>
		public ItemKind2[] Modes { get => AllowedItems.ValueOr(null); set => AllowedItems = value; }
		public Tuple<Unit, Team> Boss { get => Escort.ValueOr(null); set => Escort = value; }
		public Tuple<Team, string, Func<Filter, bool>> MarkerGoal { get => Objective.ValueOr(null); set => Objective = value; }
		public Tuple<int, Team> LastPick { get => SecondPick.ValueOr(null); set => SecondPick = value; }
		public Action<BattleContext> OnTurn { get => OnBegin; set => OnBegin = value; }

		internal sealed partial class WaveStep {
			/// <summary>
			/// Reading narrows Time to float; writing stores the float back into Time.
			/// </summary>
			public float Offset { get => (float)Time; set => Time = value; }
			public SceneLayout Banner { get => Backdrop; set => Backdrop = value; }
			public Unit[] Pool { get => Units; set => Units = value; }
			public Dictionary<GridPoint, TextPanel> Traps { get => PlacedUnits; set => PlacedUnits = value; }
		}
	}

	internal sealed partial class Slot {
		public Vector2 Position { get => Offset; set => Offset = value; }
	}
}
