/*
 * Holds one opponent's battle configuration and derives rewards, score totals, preview scenes and
 * play eligibility from it. The configuration covers three optional card tiers, rule sets for each
 * mode, a partner link and menu slots. EnumerateDamage picks a lane table from which tiers exist
 * and a set of flags, then EnumerateHits pairs each positive count with its tier;
 * EnumerateCardsFor, ResolveDamage and TallyScore all build on that result. GetGroup finds and
 * caches the deploy rule whose Members contain this instance, and it asserts when none does.
 * IsAvailable, IsInDefaultGroup, IsModeAvailable and CanPlayAll all depend on it. GetRules chooses
 * the rule set that GetOutcome and BuildScene read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

internal sealed partial class Combatant : ComponentBase {
	public string Name;
	public string Description;
	public Vector2 Position;
	public Scene Picture;
	public SceneLayout Border;
	public ItemQueue<Unit> PrimaryCards;
	public ItemQueue<Unit> SecondaryCards;
	public ItemQueue<Unit> ReserveCards;
	/// <summary>
	/// Defaults to a no-op so callers can invoke it without a null check.
	/// </summary>
	public Action<Battlefield> OnStep = a => {};
	public Notification Style = Notifications.Standard;
	public HapticBase Controller;
	/// <summary>
	/// Returns float.MaxValue for any arguments until it is replaced.
	/// </summary>
	public Func<Battlefield, Info, bool, float> Reach = (a, b, c) => {
		return float.MaxValue;
	};
	public bool CanRetreat = true;
	public bool IsEliminated;
	public bool IsLocked;
	public bool IsReady;
	public DeckFailure Deck = Definitions.EmptyDeck;
	public Difficulty Layout;
	public Team Team = Team.RightTeam;
	public Combatant.BattleState NormalRules = new Combatant.BattleState();
	public Combatant.BattleState SkirmishRules = new Combatant.BattleState();
	/// <summary>
	/// Whether this has a value is what EnumerateDamage, GetRules, GetMenuItems and IsModeAvailable
	/// test to decide if puzzle mode applies.
	/// </summary>
	public ItemQueue<Combatant.PuzzleState> PuzzleRules = Maybe.Empty;
	public ItemQueue<Combatant.BattleState> GrudgeRules = Maybe.Empty;
	public ItemQueue<SessionState> Reinforcements = Maybe.Empty;
	public ItemQueue<SessionState> Backups = Maybe.Empty;
	public ItemQueue<SessionState> Prepared = Maybe.Empty;
	public bool IsSpecial;
	/// <summary>
	/// When set, EnumerateDamage reads tiers and flags from the partner instead of from this
	/// instance, and Validate then requires this instance to carry no cards, session queues or
	/// puzzle rules of its own.
	/// </summary>
	public ItemQueue<Combatant> Partner = Maybe.Empty;
	public ItemQueue<Combatant.PlayOptions> Options = Maybe.Empty;
	public ItemQueue<Player> Modifiers = Maybe.Empty;
	public ItemQueue<Player> Buffs = Maybe.Empty;
	public Combatant.Slot[] Slots = new Combatant.Slot[0];
	public bool HasBonus;
	/// <summary>
	/// Filled by the first successful GetGroup call and never cleared, so later changes to group
	/// membership are not picked up.
	/// </summary>
	private ItemQueue<IDeployRule> group = Maybe.Empty;
	private PackedCampaignId profile;
	public Combatant() {}
	public PackedCampaignId Profile {
		get { return profile; }
		set { profile = value; }
	}
	/// <summary>
	/// Calls GetGroup, so asking about a combatant that no deploy rule lists fails the group
	/// assertion.
	/// </summary>
	public bool IsAvailable() {
		return !Options.HasValue() && !IsInDefaultGroup() && !IsEliminated;
	}
	/// <summary>
	/// Yields the present tiers in primary, secondary, reserve order, giving zero to three units.
	/// </summary>
	public IEnumerable<Unit> GetAllCards() {
		if (PrimaryCards.HasValue()) {
			yield return PrimaryCards.GetValue();
		}
		if (SecondaryCards.HasValue()) {
			yield return SecondaryCards.GetValue();
		}
		if (ReserveCards.HasValue()) {
			yield return ReserveCards.GetValue();
		}
	}
	/// <summary>
	/// Tutorial, Nemesis and GrudgeMatch return the Slots array instance itself. Skirmish, or b
	/// set, returns one of three left/right pairs chosen at random, each lasting 300. Puzzle builds
	/// a single featured slot. Every other mode reaches the unreachable assertion.
	/// </summary>
	public Combatant.Slot[] GetMenuItems(GameMode a, bool b) {
		if (a == GameMode.Tutorial || a == GameMode.Nemesis || a == GameMode.GrudgeMatch) {
			return Slots;
		}
		if (a == GameMode.Skirmish || b) {
			// A new RandomSource is made on each call, so repeated calls can return different
			// pairs.
			return new RandomSource().Pick(new Combatant.Slot[][] {
				new Combatant.Slot[] {
					Combatant.Slot.Create(global::Layout.Left, LocalizedStrings.Translate(StringTable.Get(-160815783), null), 300),
					Combatant.Slot.Create(global::Layout.Right, LocalizedStrings.Translate(StringTable.Get(-160815838), null), 300)
				},
				new Combatant.Slot[] {
					Combatant.Slot.Create(global::Layout.Left, LocalizedStrings.Translate(StringTable.Get(-160815857), null), 300),
					Combatant.Slot.Create(global::Layout.Right, LocalizedStrings.Translate(StringTable.Get(-160815844), null), 300)
				},
				new Combatant.Slot[] {
					Combatant.Slot.Create(global::Layout.Left, LocalizedStrings.Translate(StringTable.Get(-160815855), null), 300),
					Combatant.Slot.Create(global::Layout.Right, LocalizedStrings.Translate(StringTable.Get(-160815877), null), 300)
				}
			});
		}
		if (a == GameMode.Puzzle) {
			// Puzzle mode requires PuzzleRules, and its Hint becomes the slot label.
			var c = Assert.Require(PuzzleRules, StringTable.Get(-160815933));
			return new Combatant.Slot[] {
				new Combatant.Slot {
					Artwork = EntryCatalog.SettingEntry04,
					Label = c.Hint,
					Offset = new Vector2(261, 300),
					Tier = Priority.Featured
				}
			};
		}
		Assert.Unreachable();
		return null;
	}
	/// <summary>
	/// Scans every registered deploy rule in registry order and keeps the first whose Members
	/// contain this instance.
	/// </summary>
	public IDeployRule GetGroup() {
		if (!group.HasValue()) {
			foreach (var a in ChallengeRegistry.All<IDeployRule>()) {
				if (a.Members.Contains(this)) {
					group = a;
					break;
				}
			}
		}
		Assert.IsTrue(group.HasValue(), StringTable.Get(-160815984));
		return group.GetValue();
	}
	public bool IsInDefaultGroup() {
		return GetGroup() == CampaignSetup.StageFour;
	}
	/// <summary>
	/// The tuple holds counts for primary, secondary and reserve. A tier is skipped when its count
	/// is zero or negative or its cards are absent. For example, (2,0,1) with all tiers present
	/// yields the primary with Count 2 and the reserve with Count 1.
	/// </summary>
	private IEnumerable<Hit> EnumerateHits(Tuple<int, int, int> a) {
		if (a.Item1 > 0 && PrimaryCards.HasValue()) {
			yield return new Hit(PrimaryCards.GetValue(), a.Item1);
		}
		if (a.Item2 > 0 && SecondaryCards.HasValue()) {
			yield return new Hit(SecondaryCards.GetValue(), a.Item2);
		}
		if (a.Item3 > 0 && ReserveCards.HasValue()) {
			yield return new Hit(ReserveCards.GetValue(), a.Item3);
		}
	}
	/// <summary>
	/// Tier presence and the puzzle, prepared, bonus and grudge flags come from k, the partner or
	/// else this instance, but the default-group flag r1 comes from this instance. The tier pattern
	/// selects a branch, and inside it the first matching flag wins. For example, primary and
	/// secondary without reserve, no puzzle or prepared, and in the default group gives
	/// RewardTable14.
	/// </summary>
	public IEnumerable<Hit> EnumerateDamage(Lane a) {
		var k = this.Partner.GetValueOr(this);
		var d = k.PrimaryCards.HasValue();
		var g = k.SecondaryCards.HasValue();
		var r = k.ReserveCards.HasValue();
		var c = k.PuzzleRules.HasValue();
		var v = k.Prepared.HasValue();
		var r0 = k.HasBonus;
		var az = k.IsModeAvailable(GameMode.GrudgeMatch);
		var r1 = this.IsInDefaultGroup();
		Dictionary<Lane, Tuple<int, int, int>> he;
		// When all three tiers exist, precedence is Umber, then puzzle, grudge, bonus, prepared,
		// default group, and finally RewardTable2.
		if (d && g && r) {
			if (k == EncounterScripts.Umber) {
				he = r1 ? GameConfig.RewardTable17 : GameConfig.RewardTable16;
			}
			else if (c) {
				he = r1 ? GameConfig.RewardTable13 : GameConfig.RewardTable3;
			}
			else if (az) {
				he = GameConfig.RewardTable6;
			}
			else if (r0) {
				he = GameConfig.RewardTable5;
			}
			else if (v) {
				he = GameConfig.RewardTable4;
			}
			else if (r1) {
				he = GameConfig.RewardTable12;
			}
			else {
				he = GameConfig.RewardTable2;
			}
		}
		else if (d && g && !r) {
			if (c) {
				he = r1 ? GameConfig.RewardTable15 : GameConfig.RewardTable8;
			}
			else if (v) {
				he = GameConfig.RewardTable9;
			}
			else if (r1) {
				he = GameConfig.RewardTable14;
			}
			else {
				he = GameConfig.RewardTable7;
			}
		}
		else if (!d && g && r) {
			he = GameConfig.RewardTable10;
		}
		else if (!d && !g && r) {
			he = GameConfig.RewardTable11;
		}
		else if (!d && !g && !r) {
			he = GameConfig.RewardTable1;
		}
		else {
			// Reached when primary exists without secondary, or secondary exists alone. After the
			// failed assertion, table 1 keeps he assigned.
			Assert.Fail(StringTable.Get(-160816063), new object[0]);
			he = GameConfig.RewardTable1;
		}
		// The Dictionary indexer throws if the lane has no entry in the chosen table. Hits are
		// built from k's cards.
		return k.EnumerateHits(he[a]);
	}
	/// <summary>
	/// b accumulates the total over all lanes, and c only the lanes the save slot has cleared. The
	/// partner's lanes are added the same way.
	/// </summary>
	public void TallyScore(SaveProfile.SaveSlot a, out int b, out int c) {
		b = 0;
		c = 0;
		var j = this.Partner;
		if (!j.HasValue()) {
			// Without its own Partner, this takes the first registered combatant that names it as
			// partner. That combatant's EnumerateDamage then resolves to this instance's tiers.
			j = MathUtil.FirstOrEmpty(ChallengeRegistry.All<Combatant>().Where(HasThisAsPartner));
		}
		foreach (var f in MathUtil.EnumValues<Lane>()) {
			var s = this.EnumerateDamage(f).Sum(new Func<Hit, int>(GetCount));
			b += s;
			// Example: for one lane, an own sum of 3 and a partner sum of 2 with only the own lane
			// cleared adds 5 to b and 3 to c.
			if (a.Cleared.Contains(new SaveProfile.SlotTarget(this, f))) {
				c += s;
			}
			if (j.HasValue()) {
				s = j.GetValue().EnumerateDamage(f).Sum(z => z.Count);
				b += s;
				if (a.Cleared.Contains(new SaveProfile.SlotTarget(j.GetValue(), f))) {
					c += s;
				}
			}
		}
	}
	/// <summary>
	/// Expands each hit into Count copies of its unit, in EnumerateDamage order.
	/// </summary>
	public IEnumerable<Unit> EnumerateCardsFor(Lane a) {
		foreach (var b in this.EnumerateDamage(a)) {
			for (var c = 0; c < b.Count; c++) {
				yield return b.Unit;
			}
		}
	}
	/// <summary>
	/// Each flattened unit receives an id from its position in that flattened order.
	/// </summary>
	public Hit[] ResolveDamage(Lane a) {
		var b = EnumerateCardsFor(a).ToArray();
		return b.Select((c, h) => new Hit(c, ComputeHitId(this, a, h))).ToArray();
	}
	/// <summary>
	/// Example: profile index 4, lane value 2 and position 3 give 4023. Ids stay distinct only
	/// while the position is below 10 and 10×lane plus position stays below 1000.
	/// </summary>
	private static int ComputeHitId(Combatant a, Lane b, int c) {
		return 1000 * a.Profile.GetIndex() + 10 * (int)b + c;
	}
	/// <summary>
	/// Skirmish always uses SkirmishRules. Puzzle and GrudgeMatch fall back to NormalRules when
	/// their optional set is empty, and every other mode uses NormalRules.
	/// </summary>
	public Combatant.BattleState GetRules(GameMode a) {
		if (a == GameMode.Skirmish) {
			return this.SkirmishRules;
		}
		if (a == GameMode.Puzzle && this.PuzzleRules.HasValue()) {
			return this.PuzzleRules.GetValue();
		}
		if (a == GameMode.GrudgeMatch && this.GrudgeRules.HasValue()) {
			return this.GrudgeRules.GetValue();
		}
		return this.NormalRules;
	}
	/// <summary>
	/// Reads the skirmish rules. A win condition is checked before a lose condition, and Exhausted
	/// needs Rate exactly 0 with RetryCount above 10, which the defaults of 1 and 3 never meet.
	/// </summary>
	public LaneProjections GetOutcome() {
		var k = this.GetRules(GameMode.Skirmish);
		if (k.WinCondition.HasValue()) {
			return LaneProjections.Defended;
		}
		if (k.LoseCondition.HasValue()) {
			return LaneProjections.Occupied;
		}
		if (k.Rate == 0d && k.RetryCount > 10) {
			return LaneProjections.Exhausted;
		}
		return LaneProjections.Normal;
	}
	/// <summary>
	/// Tutorial is always available. The Skirmish case goes through IsAvailable and therefore
	/// through GetGroup.
	/// </summary>
	public bool IsModeAvailable(GameMode a) {
		return a == GameMode.Tutorial || (a == GameMode.Nemesis && this.CanRetreat) || (a == GameMode.Skirmish && this.IsAvailable()) || (a == GameMode.Puzzle && this.PuzzleRules.HasValue()) || (a == GameMode.GrudgeMatch && this.GrudgeRules.HasValue());
	}
	/// <summary>
	/// Adds the primary border first, then the placed units centred on their cells, then the seats
	/// sorted by Key.Order, and the secondary border last. The whole group then gets the slice
	/// effect and the tint.
	/// </summary>
	public Scene BuildScene(GameMode a) {
		var l = this.GetRules(a);
		var scenes = new List<Scene>();
		scenes.Add(this.Border.Primary);
		foreach (var placed in l.PlacedUnits) {
			var c = Camera2.CellRect(placed.Key);
			var r = c.Center();
			var s0 = placed.Value.BuildGroup(0, Maybe.Empty);
			var d = s0.Translate(r);
			scenes.Add(d);
		}
		var ordered = from a0 in l.Seats orderby a0.Key.Order select a0;
		foreach (var seat in ordered) {
			var v = Camera2.CellRect(seat.Key).Center();
			// A seat whose card is reference-equal to this entry gets a fixed banner, scaled to
			// 254 by 520 and anchored bottom-left at x 1036, instead of a sprite at the cell
			// centre.
			if (ReferenceEquals(seat.Value.Card, FieldRegistry.Entry189)) {
				scenes.Add(GameSprites.Ui.Battle.Banner.Scene.ScaleTo(254, 520).SetOrigin(Anchor.BottomLeft, 0).Translate(1036, 0, 0));
			}
			else {
				// Right-team seats are mirrored horizontally by an x scale of -1. Both the
				// template sprite and the card scene are placed at the cell centre.
				var s = seat.Value.Card.Template.Sprite.WithOrigin(HotspotKind.Default2).Scale(seat.Value.Side == Team.RightTeam ? -1 : 1, 1, false).Translate(v);
				var s1 = seat.Value.Card.BuildSpriteScene(seat.Value.Side == Team.RightTeam, false, seat.Value.OptionalCard, Maybe.Empty).Scale(seat.Value.Side == Team.RightTeam ? -1 : 1, 1, false).Translate(v);
				scenes.Add(s);
				scenes.Add(s1);
			}
		}
		scenes.Add(this.Border.Secondary);
		return SceneBuilder2.WithTint(Scene.Group(scenes.ToArray()).WithSliceEffect(SliceEffects.Default, new FloatOption(1)), Color4.FromRgb(2758935));
	}
	public bool CanPlay(Flags a, Combatant[] b) {
		return CanPlayAll(new[] {a}, b);
	}
	/// <summary>
	/// True only when the group allows every flag in a, the group is enabled, and this instance is
	/// the group's first member or this instance or its partner appears in b. An empty a passes the
	/// flag check.
	/// </summary>
	public bool CanPlayAll(IEnumerable<Flags> a, Combatant[] b) {
		var c = GetGroup();
		var h = c.Members.First();
		var r = c.GetPartner(this).GetValueOr(null);
		var k = this == h || System.Linq.Enumerable.Contains(b, this) || System.Linq.Enumerable.Contains(b, r);
		var d = a.All(e => c.Allows(e));
		return d && c.IsEnabled() && k;
	}
	public void Initialize() {}
	/// <summary>
	/// Each check is an assertion: the Options priority must lie between 0 and RoundLimit, no
	/// registered unit may have a parent among this instance's cards, and deck workers must not use
	/// the AllowAll action rule.
	/// </summary>
	public void Validate() {
		if (this.Options.HasValue()) {
			Assert.IsTrue(this.Options.GetValue().Priority >= 0 && this.Options.GetValue().Priority <= GameConfig.RoundLimit, StringTable.Get(-160816096));
		}
		// Walks every registered unit and each of its parents, rebuilding GetAllCards for each
		// comparison.
		foreach (var unit in ChallengeRegistry.All<Unit>()) {
			foreach (var parent in unit.EnumerateParents()) {
				Assert.IsTrue(!this.GetAllCards().Contains(parent), StringTable.Get(-160816149));
			}
		}
		foreach (var card in this.Deck.Units) {
			if (card.Class == UnitClass.Worker) {
				Assert.IsTrue(card.ActionRule != new Token(Unit.AllowAll), StringTable.Get(-160816176));
			}
		}
		if (this.Partner.HasValue()) {
			Assert.IsTrue(!this.PrimaryCards.HasValue() && !this.SecondaryCards.HasValue() && !this.ReserveCards.HasValue(), StringTable.Get(-160816287));
			Assert.IsTrue(!this.Reinforcements.HasValue() && !this.Backups.HasValue() && !this.Prepared.HasValue(), StringTable.Get(-160816375));
			Assert.IsTrue(!this.PuzzleRules.HasValue(), StringTable.Get(-160816428));
		}
	}
	/// <summary>
	/// True only when no hand holds an ironclad or infantry card with positive strength and no
	/// bound view has pending items that are not yet settled.
	/// </summary>
	public static bool IsUnblocked(Grid a) {
		var hands = a.GetHands().ToCollection();
		var cards = hands.SelectMany(GetHandCards);
		var frontline = cards.Where(IsFrontline);
		var b = frontline.Where(HasStrength).Any();
		var views = a.GetBindings().Select(GetTarget).Where(v => v.GetState().PendingCount() > 0).Where(w => !w.GetState().IsSettled());
		var c = views.Any();
		return !b && !c;
	}
	public override string ToString() {
		return this.Name;
	}
	private bool HasThisAsPartner(Combatant a) {
		return a.Partner == this;
	}
	private static int GetCount(Hit a) {
		return a.Count;
	}
	private static IEnumerable<SpawnRecord> GetHandCards(PlayerHand a) {
		return a.GetCards();
	}
	private static bool IsFrontline(SpawnRecord a) {
		return a.Unit.Class == UnitClass.Ironclad || a.Unit.Class == UnitClass.Infantry;
	}
	private static bool HasStrength(SpawnRecord a) {
		return a.Unit.Template.Strength > 0;
	}
	private static UnitView GetTarget(ItemBinding a) {
		return a.target;
	}
	internal partial class BattleState {
		/// <summary>
		/// Per-mode rule set. GetRules returns one instance per mode, and PuzzleState extends it
		/// for puzzles.
		/// </summary>
		public int MaxSlots = 8;
		public ItemQueue<int> TurnLimit = Maybe.Empty;
		public ItemQueue<int> WinCondition = Maybe.Empty;
		public ItemQueue<int> LoseCondition = Maybe.Empty;
		public int RetryCount = 3;
		public double Rate = 1;
		public double PowerScale = 1;
		public Dictionary<GridPoint, TextPanel> PlacedUnits = new Dictionary<GridPoint, TextPanel>();
		public Dictionary<GridPoint, Combatant.Seat> Seats = new Dictionary<GridPoint, Combatant.Seat>();
		public ItemQueue<int> Budget = Maybe.Empty;
		public ItemQueue<Tuple<int, Team>> FirstPick = Maybe.Empty;
		public ItemQueue<Tuple<int, Team>> SecondPick = Maybe.Empty;
		public ItemQueue<Tuple<Team, string, Func<Filter, bool>>> Objective = Maybe.Empty;
		public bool IsOpen;
		public ItemQueue<Team> Forbidden = Maybe.Empty;
		public ItemQueue<Tuple<Unit, Team>> Escort = Maybe.Empty;
		public Combatant.BattleState.WaveStep[] Waves = new Combatant.BattleState.WaveStep[0];
		public bool IsTimed;
		/// <summary>
		/// By default the left team's IdRange is built from 0 and the right team's from 8, both
		/// with the list 0 to 3.
		/// </summary>
		public Dictionary<Team, IdRange> SpawnRanges = new Dictionary<Team, IdRange>(){{Team.LeftTeam, new IdRange(0, new [] {0, 1, 2, 3})}, {Team.RightTeam, new IdRange(8, new [] {0, 1, 2, 3})}};
		public List<Combatant.BattleState.PathLink> Links = new List<Combatant.BattleState.PathLink>();
		public float StartDelay = 1.5f;
		public float EndDelay = 1.5f;
		public bool AllowRepeat;
		public bool ShowHints;
		public ItemQueue<Action<Camera2, Camera, Battlefield>> OnStart = Maybe.Empty;
		public Action<Camera2, Camera, Battlefield, FrameInfo, int> OnFrame = (a, b, c, h, r) => {};
		public Combatant.Marker[] Markers = new Combatant.Marker[0];
		public ItemQueue<ItemKind2[]> AllowedItems = Maybe.Empty;
		public Action<BattleContext> OnBegin = a => {};
		public Action<BattleContext> OnEnd = a => {};
		public Action<BattleContext> OnVictory = a => {};
		public Action<BattleContext, ItemQueue<Team>> OnFinish = (a, b) => {};
		/// <summary>
		/// A team is not free when it is the escort's team, the objective's team, the first pick's
		/// team or the forbidden team. SecondPick is not consulted.
		/// </summary>
		public bool IsTeamFree(Team a) {
			if (this.Escort.HasValue() && this.Escort.GetValue().Item2 == a) {
				return false;
			}
			if (this.Objective.HasValue() && this.Objective.GetValue().Item1 == a) {
				return false;
			}
			if (this.FirstPick.HasValue() && this.FirstPick.GetValue().Item2 == a) {
				return false;
			}
			if (this.Forbidden.Is(a)) {
				return false;
			}
			return true;
		}
		internal sealed partial class PathLink {
			public readonly int From;
			public readonly int To;
			public readonly double Weight;
			public PathLink(int a, int b, double c) {
				this.From = a;
				this.To = b;
				this.Weight = c;
			}
		}
		internal sealed partial class WaveStep {
			public double Time;
			public SceneLayout Backdrop;
			public Unit[] Units = new Unit[0];
			public int Count;
			public Dictionary<GridPoint, TextPanel> PlacedUnits = new Dictionary<GridPoint, TextPanel>();
			public Dictionary<GridPoint, Combatant.Seat> Seats = new Dictionary<GridPoint, Combatant.Seat>();
			public bool IsFinal;
		}
	}
	internal sealed partial class Slot {
		public StoryCard Artwork = EntryCatalog.SettingEntry01;
		public string Label = StringTable.Get(-160815760);
		public Layout Kind;
		public Vector2 Offset = Vector2.Zero;
		public int Duration = 300;
		public Priority Tier = Priority.Primary;
		/// <summary>
		/// Left layouts get the Primary tier and any other layout gets Secondary. Artwork and
		/// Offset keep their defaults.
		/// </summary>
		public static Combatant.Slot Create(Layout a, string b, int c) {
			return new Combatant.Slot {
				Label = b,
				Kind = a,
				Duration = c,
				Tier = a == global::Layout.Left ? Priority.Primary : Priority.Secondary
			};
		}
	}
	internal sealed class PuzzleState : BattleState {
		public Unit[] StartCards;
		public int StartCount;
		public Unit[] TargetCards;
		public int TargetCount;
		public string Hint;
		public Func<Grid, bool> Requirement;
		/// <summary>
		/// Hint starts empty and Requirement returns false for every grid until it is assigned.
		/// </summary>
		public PuzzleState() {
			Hint = string.Empty;
			Requirement = RejectAll;
		}
		private static bool RejectAll(Grid a) {
			return false;
		}
	}
	internal sealed partial class PlayOptions {
		public Unit[] Targets;
		public ItemQueue<string> Message = Maybe.Empty;
		public bool AllowRetreat;
		/// <summary>
		/// Defaults to LivesPerRound, and Validate requires the value to lie between 0 and
		/// RoundLimit.
		/// </summary>
		public int Priority = GameConfig.LivesPerRound;
		public float Speed = global::Filter.DefaultSpeed;
		public bool IsSilent;
		public bool IsDelayed;
		public bool IsHidden;
		/// <summary>
		/// Returns false for every grid until it is replaced.
		/// </summary>
		public Func<Grid, bool> Filter = a => {
			return false;
		};
		public string Tag = string.Empty;
	}
	internal sealed class Seat {
		public SpawnMode Loadout;
		public ItemQueue<Unit> OptionalCard;
		public ItemQueue<int> Slot;
		public Team Side;
		public Unit Card;
		/// <summary>
		/// The five-argument form stores r as the slot, and the four-argument form leaves Slot
		/// empty.
		/// </summary>
		public Seat(Team a, SpawnMode b, Unit c, ItemQueue<Unit> h, int r) {
			this.Side = a;
			this.Loadout = b;
			this.Card = c;
			this.OptionalCard = h;
			this.Slot = r;
		}
		public Seat(Team a, SpawnMode b, Unit c, ItemQueue<Unit> h) {
			this.Side = a;
			this.Loadout = b;
			this.Card = c;
			this.OptionalCard = h;
			this.Slot = Maybe.Empty;
		}
	}
	internal sealed class Marker {
		public Scene Model;
		public GridPoint Placement;
		public ItemQueue<string> Caption = Maybe.Empty;
	}
}
