/*
 * Builds the unlock-challenge set. Each static SessionState gets a translated primary label, then
 * either event predicates (Triggers or Items) or a unit-list condition (Messages), and is then
 * passed to ChallengeRegistry under CampaignId.UnlockChallenge with its own ChallengeId. Each
 * predicate is a lambda over (request, tile). It first matches request.Navigation against one
 * GameEventType, then checks the units or team carried by the request against the tile's
 * Category() or Index(). Every unit-slot check calls HasValue() before GetValue(), and &&
 * short-circuits, so GetValue() only runs on a filled slot. The fields exist from type
 * initialization but stay unconfigured until RegisterChallenges runs, so it must be called before
 * anything reads their labels or predicates.
 */
using System.Linq;

internal static partial class ChallengeRules
{
	/// <summary>
	/// Each field is one shared instance that RegisterChallenges fills in place before registering
	/// it; readonly fixes only the reference, not the properties assigned later.
	/// </summary>
	public static readonly SessionState HdcKillChallenge = new SessionState();
	public static readonly SessionState EnemyVictoryPointChallenge = new SessionState();
	public static readonly SessionState EnemyFlagCaptureChallenge = new SessionState();
	public static readonly SessionState TrampleKillChallenge = new SessionState();
	public static readonly SessionState GyiKillChallenge = new SessionState();
	public static readonly SessionState MortarVictoryPointChallenge = new SessionState();
	public static readonly SessionState IroncladAttackChallenge = new SessionState();
	public static readonly SessionState HbfKillChallenge = new SessionState();
	public static readonly SessionState IroncladFlagChallenge = new SessionState();
	public static readonly SessionState IroncladKillChallenge = new SessionState();
	public static readonly SessionState HdeKillChallenge = new SessionState();
	public static readonly SessionState FlagCaptureChallenge = new SessionState();
	public static readonly SessionState InfantryKillChallenge = new SessionState();
	public static readonly SessionState ListAllChallenge = new SessionState();
	public static readonly SessionState WalkOffChallenge = new SessionState();
	public static readonly SessionState MinesForGoldChallenge = new SessionState();
	public static readonly SessionState ProductionChallenge = new SessionState();
	public static readonly SessionState HckKillChallenge = new SessionState();
	public static readonly SessionState ListCheckChallenge = new SessionState();
	public static readonly SessionState WalkOffPairChallenge = new SessionState();
	public static readonly SessionState AllUnitsChallenge = new SessionState();
	public static readonly SessionState AllNonInfantryChallenge = new SessionState();
	public static readonly SessionState DestroyFourIroncladsChallenge = new SessionState();
	public static readonly SessionState HoldAllFlagsChallenge = new SessionState();
	public static readonly SessionState HbwKillChallenge = new SessionState();
	public static readonly SessionState DestroyTwoEntrenchedChallenge = new SessionState();
	public static readonly SessionState ReachStage2Challenge = new SessionState();
	public static readonly SessionState ReachStage4Challenge = new SessionState();
	public static readonly SessionState ReachStage6Challenge = new SessionState();
	public static readonly SessionState HesWalkOffChallenge = new SessionState();
	public static readonly SessionState HhvKillChallenge = new SessionState();
	public static readonly SessionState AllSecondaryChallenge = new SessionState();
	public static readonly SessionState HfgKillChallenge = new SessionState();
	public static readonly SessionState VictoryPointSetChallenge = new SessionState();
	public static readonly SessionState HoldAllMortarsChallenge = new SessionState();
	public static readonly SessionState HevTrampleChallenge = new SessionState();
	public static readonly SessionState ReinforcementsChallenge = new SessionState();
	public static readonly SessionState HckPlayerKillChallenge = new SessionState();
	public static readonly SessionState DestroyTwoIroncladsChallenge = new SessionState();
	public static readonly SessionState HheWalkOffChallenge = new SessionState();
	public static readonly SessionState HieKillChallenge = new SessionState();
	public static readonly SessionState HicHidKillChallenge = new SessionState();
	public static readonly SessionState MortarFireChallenge = new SessionState();
	public static readonly SessionState HhfTrampleChallenge = new SessionState();

	/// <summary>
	/// Configures and registers every challenge in one pass. Each block sets PrimaryLabel (and, for
	/// the three stage blocks, SecondaryLabel) and its predicates or list condition before its
	/// Register call, so within this method nothing is registered half-configured.
	/// </summary>
	public static void RegisterChallenges ()
	{
		// Label text is looked up in StringTable by numeric key and passed through
		// LocalizedStrings.Translate; each challenge uses its own key.
		HdcKillChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701107), null);
		// Matches any UnitKilled event whose first unit slot (OnOpen) has exactly the
		// FieldRegistry.Entry131 definition instance. ReferenceEquals means an equal-looking
		// separate definition object would not match. There is no owner check, so a unit of either
		// team counts.
		HdcKillChallenge.Triggers = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitKilled && request.OnOpen.HasValue() && object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry131),
		};
		// Every block passes CampaignId.UnlockChallenge as the first argument, so all of these
		// challenges share one campaign id and differ only by ChallengeId.
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.HdcKill, HdcKillChallenge);

		EnemyVictoryPointChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701141), null);
		// Fires when a team scores a victory point and that team is not the tile's Category().
		// Example: tile category is team A and Result holds team B, so the result is true. If
		// Result is empty, the HasValue check returns false first.
		EnemyVictoryPointChallenge.Triggers = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPoint && request.Result.HasValue() && !(request.Result.GetValue() == tile.Category()),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.EnemyVictoryPoint, EnemyVictoryPointChallenge);

		EnemyFlagCaptureChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701182), null);
		// Same shape as the enemy victory-point check, but for flag captures. The capturing unit
		// in OnOpen must belong to a team other than the tile's.
		EnemyFlagCaptureChallenge.Triggers = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitCapturesFlag && request.OnOpen.HasValue() && !(request.OnOpen.GetValue().State().Owner == tile.Category()),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.EnemyFlagCapture, EnemyFlagCaptureChallenge);

		TrampleKillChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701193), null);
		// Items holds five identical predicates, each true for a trample kill made by a unit owned
		// by the tile's team. Because the entries do not differ, the array length is the only
		// thing that sets this list apart from a one-entry list, so edit all copies together.
		TrampleKillChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitKillsOtherUnitWithTrample && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.UnitKillsOtherUnitWithTrample && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.UnitKillsOtherUnitWithTrample && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.UnitKillsOtherUnitWithTrample && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.UnitKillsOtherUnitWithTrample && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner == tile.Category(),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.TrampleKill, TrampleKillChallenge);

		GyiKillChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701227), null);
		// A single Items entry: an Entry007 unit killed while owned by a team other than the
		// tile's. Pairing the != owner test with ReferenceEquals means the tile team's own
		// Entry007 losses do not count.
		GyiKillChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitKilled && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry007),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.GyiKill, GyiKillChallenge);

		MortarVictoryPointChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701257), null);
		// Eight identical entries matching victory points scored by firing a mortar, where the
		// scoring team in Result equals the tile's Category().
		MortarVictoryPointChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPointsByFiringMortar && request.Result.HasValue() && request.Result.GetValue() == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPointsByFiringMortar && request.Result.HasValue() && request.Result.GetValue() == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPointsByFiringMortar && request.Result.HasValue() && request.Result.GetValue() == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPointsByFiringMortar && request.Result.HasValue() && request.Result.GetValue() == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPointsByFiringMortar && request.Result.HasValue() && request.Result.GetValue() == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPointsByFiringMortar && request.Result.HasValue() && request.Result.GetValue() == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPointsByFiringMortar && request.Result.HasValue() && request.Result.GetValue() == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPointsByFiringMortar && request.Result.HasValue() && request.Result.GetValue() == tile.Category(),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.MortarVictoryPoint, MortarVictoryPointChallenge);

		IroncladAttackChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701291), null);
		// Needs both unit slots. OnOpen must be an Ironclad-class unit of the tile's team, and
		// OnClose must be filled and owned by another team, so an ironclad hitting a unit of its
		// own side does not match. OnClose gets its own HasValue guard before its GetValue, for
		// the same short-circuit reason as OnOpen.
		IroncladAttackChallenge.Triggers = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitAttacksOtherUnit && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Definition.Class == UnitClass.Ironclad && request.OnOpen.GetValue().State().Owner == tile.Category() && request.OnClose.HasValue() && !(request.OnClose.GetValue().State().Owner == tile.Category()),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.IroncladAttack, IroncladAttackChallenge);

		HbfKillChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701366), null);
		// Like the Entry131 challenge, this matches UnitKilled for one definition instance
		// (Entry082) with no owner filter.
		HbfKillChallenge.Triggers = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitKilled && request.OnOpen.HasValue() && object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry082),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.HbfKill, HbfKillChallenge);

		IroncladFlagChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701406), null);
		// An Ironclad-class unit of the tile's team capturing a flag. Class is read from the
		// definition, so any definition with that class qualifies, unlike the single-instance
		// ReferenceEquals checks.
		IroncladFlagChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitCapturesFlag && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Definition.Class == UnitClass.Ironclad && request.OnOpen.GetValue().State().Owner == tile.Category(),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.IroncladFlag, IroncladFlagChallenge);

		IroncladKillChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701412), null);
		// An Ironclad-class kill where the killed unit's owner equals the tile's Category(), so
		// the lost unit is on the tile's own side.
		IroncladKillChallenge.Triggers = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitKilled && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Definition.Class == UnitClass.Ironclad && request.OnOpen.GetValue().State().Owner == tile.Category(),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.IroncladKill, IroncladKillChallenge);

		HdeKillChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701441), null);
		// Five identical entries for Entry133 units killed while owned by a team other than the
		// tile's.
		HdeKillChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitKilled && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry133),
				(request, tile) => request.Navigation == GameEventType.UnitKilled && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry133),
				(request, tile) => request.Navigation == GameEventType.UnitKilled && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry133),
				(request, tile) => request.Navigation == GameEventType.UnitKilled && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry133),
				(request, tile) => request.Navigation == GameEventType.UnitKilled && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry133),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.HdeKill, HdeKillChallenge);

		FlagCaptureChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701475), null);
		// One entry: any flag captured by a unit of the tile's team. EnemyFlagCapture uses the
		// same event with the comparison negated.
		FlagCaptureChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitCapturesFlag && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner == tile.Category(),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.FlagCapture, FlagCaptureChallenge);

		InfantryKillChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701530), null);
		// An Infantry-class kill where the killed unit's owner is the tile's team.
		InfantryKillChallenge.Triggers = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitKilled && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Definition.Class == UnitClass.Infantry && request.OnOpen.GetValue().State().Owner == tile.Category(),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.InfantryKill, InfantryKillChallenge);

		ListAllChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701560), null);
		// Messages holds a Maybe-wrapped ListCondition over a unit list instead of event
		// predicates. It holds when every unit's Kind is None or Cavalry. Enumerable.All returns
		// true for an empty list, and None entries are allowed, so an empty list or a list of only
		// None also passes.
		ListAllChallenge.Messages = Maybe.Some<ListCondition>(units => units.All(unit => unit.Kind == ItemKind2.None || unit.Kind == ItemKind2.Cavalry));
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.ListAll, ListAllChallenge);

		WalkOffChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701570), null);
		// A walk-off score by a unit of the tile's team whose definition is the Entry137 instance.
		WalkOffChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitScoresVictoryPointsByWalkingOff && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner == tile.Category() && object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry137),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.WalkOff, WalkOffChallenge);

		MinesForGoldChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701632), null);
		// Eight identical entries. Unlike the owner checks, this compares the mining unit's
		// TileIndex() with tile.Index(), so what matters is where the unit stands, not which team
		// owns it. Example: tile Index 12 and a unit mining at TileIndex 12 gives true; at 13 it
		// gives false.
		MinesForGoldChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitMinesForGold && request.OnOpen.HasValue() && request.OnOpen.GetValue().TileIndex() == tile.Index(),
				(request, tile) => request.Navigation == GameEventType.UnitMinesForGold && request.OnOpen.HasValue() && request.OnOpen.GetValue().TileIndex() == tile.Index(),
				(request, tile) => request.Navigation == GameEventType.UnitMinesForGold && request.OnOpen.HasValue() && request.OnOpen.GetValue().TileIndex() == tile.Index(),
				(request, tile) => request.Navigation == GameEventType.UnitMinesForGold && request.OnOpen.HasValue() && request.OnOpen.GetValue().TileIndex() == tile.Index(),
				(request, tile) => request.Navigation == GameEventType.UnitMinesForGold && request.OnOpen.HasValue() && request.OnOpen.GetValue().TileIndex() == tile.Index(),
				(request, tile) => request.Navigation == GameEventType.UnitMinesForGold && request.OnOpen.HasValue() && request.OnOpen.GetValue().TileIndex() == tile.Index(),
				(request, tile) => request.Navigation == GameEventType.UnitMinesForGold && request.OnOpen.HasValue() && request.OnOpen.GetValue().TileIndex() == tile.Index(),
				(request, tile) => request.Navigation == GameEventType.UnitMinesForGold && request.OnOpen.HasValue() && request.OnOpen.GetValue().TileIndex() == tile.Index(),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.MinesForGold, MinesForGoldChallenge);

		ProductionChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701635), null);
		// Two identical entries for units created by the tile's team whose definition Kind is
		// Artillery. Kind is read from Definition here, while the Messages conditions read Kind
		// directly from each list element.
		ProductionChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitCreated && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner == tile.Category() && request.OnOpen.GetValue().State().Definition.Kind == ItemKind2.Artillery,
				(request, tile) => request.Navigation == GameEventType.UnitCreated && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner == tile.Category() && request.OnOpen.GetValue().State().Definition.Kind == ItemKind2.Artillery,
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.Production, ProductionChallenge);

		HckKillChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701670), null);
		// Entry113 kills with no owner check. HckPlayerKill below uses the same definition but
		// also requires the tile's team as owner.
		HckKillChallenge.Triggers = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitKilled && request.OnOpen.HasValue() && object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry113),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.HckKill, HckKillChallenge);

		ListCheckChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701709), null);
		// Passes when each unit's Kind is None or Naval; as with ListAll, an empty list passes.
		ListCheckChallenge.Messages = Maybe.Some<ListCondition>(units => units.All(unit => unit.Kind == ItemKind2.None || unit.Kind == ItemKind2.Naval));
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.ListCheck, ListCheckChallenge);

		WalkOffPairChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701778), null);
		// Two identical entries: a walk-off by a unit of the tile's team that has at least one pin
		// whose Target.Settings.Enabled is true. Any returns false on an empty set, so a unit with
		// no pins never matches.
		WalkOffPairChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitScoresVictoryPointsByWalkingOff && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner == tile.Category() && request.OnOpen.GetValue().State().Pins().Values().Any(pin => pin.Target.Settings.Enabled),
				(request, tile) => request.Navigation == GameEventType.UnitScoresVictoryPointsByWalkingOff && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner == tile.Category() && request.OnOpen.GetValue().State().Pins().Values().Any(pin => pin.Target.Settings.Enabled),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.WalkOffPair, WalkOffPairChallenge);

		AllUnitsChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701820), null);
		// Passes when each unit's Kind is None or Artillery; an empty list passes.
		AllUnitsChallenge.Messages = Maybe.Some<ListCondition>(units => units.All(unit => unit.Kind == ItemKind2.None || unit.Kind == ItemKind2.Artillery));
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.AllUnits, AllUnitsChallenge);

		AllNonInfantryChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701826), null);
		// The only rule is that no unit's Kind is Infantry, so None and every other kind pass.
		// Example: [Cavalry, None] gives true, while [Cavalry, Infantry] gives false.
		AllNonInfantryChallenge.Messages = Maybe.Some<ListCondition>(units => units.All(unit => unit.Kind != ItemKind2.Infantry));
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.AllNonInfantry, AllNonInfantryChallenge);

		DestroyFourIroncladsChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701858), null);
		// A team-level event. Result is compared as a whole with the tile's team converted to
		// ItemQueue<Team>, with no HasValue step, unlike the victory-point checks that unwrap
		// Result first.
		DestroyFourIroncladsChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.TeamDestroysFourIroncladsInSameTurn && request.Result == (ItemQueue<Team>)tile.Category(),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.DestroyFourIronclads, DestroyFourIroncladsChallenge);

		HoldAllFlagsChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701897), null);
		// Uses the same whole-Result comparison, for the event raised when a team holds all flags.
		HoldAllFlagsChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.TeamHoldsAllFlags && request.Result == (ItemQueue<Team>)tile.Category(),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.HoldAllFlags, HoldAllFlagsChallenge);

		HbwKillChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160701972), null);
		// An Entry099 unit killed while owned by a team other than the tile's; this is a single
		// Triggers entry.
		HbwKillChallenge.Triggers = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitKilled && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry099),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.HbwKill, HbwKillChallenge);

		DestroyTwoEntrenchedChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160702014), null);
		// Uses the same whole-Result comparison as the four-ironclad event, here for two
		// entrenched units destroyed in one turn.
		DestroyTwoEntrenchedChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.TeamDestroysTwoEntrenchedInSameTurn && request.Result == (ItemQueue<Team>)tile.Category(),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.DestroyTwoEntrenched, DestroyTwoEntrenchedChallenge);

		ReachStage2Challenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160702019), null);
		// Only the three stage challenges set SecondaryLabel, each from its own string key.
		ReachStage2Challenge.SecondaryLabel = LocalizedStrings.Translate(StringTable.Get(-160702050), null);
		// Matches on the event type alone, with no team or unit check, so any ReachStage2 event
		// counts for any tile.
		ReachStage2Challenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.ReachStage2,
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.ReachStage2, ReachStage2Challenge);

		ReachStage4Challenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160702089), null);
		ReachStage4Challenge.SecondaryLabel = LocalizedStrings.Translate(StringTable.Get(-160702120), null);
		// Also matches on the event type alone; any ReachStage4 event counts.
		ReachStage4Challenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.ReachStage4,
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.ReachStage4, ReachStage4Challenge);

		ReachStage6Challenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160702159), null);
		ReachStage6Challenge.SecondaryLabel = LocalizedStrings.Translate(StringTable.Get(-160702187), null);
		// Also matches on the event type alone; any ReachStage6 event counts.
		ReachStage6Challenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.ReachStage6,
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.ReachStage6, ReachStage6Challenge);

		HesWalkOffChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160702259), null);
		// A walk-off score by an Entry173 unit owned by a team other than the tile's, so the
		// scoring unit is on the opposing side.
		HesWalkOffChallenge.Triggers = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitScoresVictoryPointsByWalkingOff && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry173),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.HesWalkOff, HesWalkOffChallenge);

		HhvKillChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160702297), null);
		// Entry254 kills with no owner filter.
		HhvKillChallenge.Triggers = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitKilled && request.OnOpen.HasValue() && object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry254),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.HhvKill, HhvKillChallenge);

		AllSecondaryChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160702333), null);
		// Passes when each unit's Kind is None or Secondary; an empty list passes.
		AllSecondaryChallenge.Messages = Maybe.Some<ListCondition>(units => units.All(unit => unit.Kind == ItemKind2.None || unit.Kind == ItemKind2.Secondary));
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.AllSecondary, AllSecondaryChallenge);

		HfgKillChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160702338), null);
		// An Entry187 unit killed while owned by a team other than the tile's.
		HfgKillChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitKilled && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry187),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.HfgKill, HfgKillChallenge);

		VictoryPointSetChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160702377), null);
		// Eight identical entries for victory points scored by the tile's own team. This is the
		// enemy victory-point predicate with the comparison not negated.
		VictoryPointSetChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPoint && request.Result.HasValue() && request.Result.GetValue() == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPoint && request.Result.HasValue() && request.Result.GetValue() == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPoint && request.Result.HasValue() && request.Result.GetValue() == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPoint && request.Result.HasValue() && request.Result.GetValue() == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPoint && request.Result.HasValue() && request.Result.GetValue() == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPoint && request.Result.HasValue() && request.Result.GetValue() == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPoint && request.Result.HasValue() && request.Result.GetValue() == tile.Category(),
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPoint && request.Result.HasValue() && request.Result.GetValue() == tile.Category(),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.VictoryPointSet, VictoryPointSetChallenge);

		HoldAllMortarsChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160702407), null);
		// Uses the same whole-Result comparison, for the event raised when a team holds all
		// mortars.
		HoldAllMortarsChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.TeamHoldsAllMortars && request.Result == (ItemQueue<Team>)tile.Category(),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.HoldAllMortars, HoldAllMortarsChallenge);

		HevTrampleChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160698388), null);
		// Two identical entries. The check is on OnClose, the second unit in the trample event,
		// which must be an Entry176 definition owned by a team other than the tile's. The first
		// unit slot is not inspected.
		HevTrampleChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitKillsOtherUnitWithTrample && request.OnClose.HasValue() && request.OnClose.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnClose.GetValue().State().Definition, FieldRegistry.Entry176),
				(request, tile) => request.Navigation == GameEventType.UnitKillsOtherUnitWithTrample && request.OnClose.HasValue() && request.OnClose.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnClose.GetValue().State().Definition, FieldRegistry.Entry176),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.HevTrample, HevTrampleChallenge);

		ReinforcementsChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160698418), null);
		// Matches on the event type only; any ReinforcementsArrived event counts.
		ReinforcementsChallenge.Triggers = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.ReinforcementsArrived,
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.Reinforcements, ReinforcementsChallenge);

		HckPlayerKillChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160698455), null);
		// An Entry113 kill where the killed unit's owner is the tile's team. The ReferenceEquals
		// test comes before the owner test, which changes only evaluation order, not the result.
		HckPlayerKillChallenge.Triggers = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitKilled && request.OnOpen.HasValue() && object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry113) && request.OnOpen.GetValue().State().Owner == tile.Category(),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.HckPlayerKill, HckPlayerKillChallenge);

		DestroyTwoIroncladsChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160698494), null);
		// Uses the same whole-Result comparison, for two ironclads destroyed in the same turn.
		DestroyTwoIroncladsChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.TeamDestroysTwoIroncladsInSameTurn && request.Result == (ItemQueue<Team>)tile.Category(),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.DestroyTwoIronclads, DestroyTwoIroncladsChallenge);

		HheWalkOffChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160698502), null);
		// A walk-off score by an Entry237 unit owned by a team other than the tile's.
		HheWalkOffChallenge.Triggers = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitScoresVictoryPointsByWalkingOff && request.OnOpen.HasValue() && request.OnOpen.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry237),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.HheWalkOff, HheWalkOffChallenge);

		HieKillChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160698535), null);
		// Entry263 kills with no owner filter.
		HieKillChallenge.Triggers = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitKilled && request.OnOpen.HasValue() && object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry263),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.HieKill, HieKillChallenge);

		HicHidKillChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160698571), null);
		// Either of two definition instances matches. The parentheses keep the || inside the
		// HasValue guard; without them && would bind tighter, and the Entry262 test would call
		// GetValue on an empty OnOpen.
		HicHidKillChallenge.Triggers = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitKilled && request.OnOpen.HasValue() && (object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry261) || object.ReferenceEquals(request.OnOpen.GetValue().State().Definition, FieldRegistry.Entry262)),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.HicHidKill, HicHidKillChallenge);

		MortarFireChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160698604), null);
		// Matches any mortar-fired victory point by either team, since Result is not checked;
		// MortarVictoryPoint adds the team test.
		MortarFireChallenge.Triggers = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.TeamScoresVictoryPointsByFiringMortar,
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.MortarFire, MortarFireChallenge);

		HhfTrampleChallenge.PrimaryLabel = LocalizedStrings.Translate(StringTable.Get(-160698639), null);
		// Eight identical entries, each needing OnClose in a trample kill to be an Entry238 unit
		// owned by a team other than the tile's.
		HhfTrampleChallenge.Items = new Asset[] {
				(request, tile) => request.Navigation == GameEventType.UnitKillsOtherUnitWithTrample && request.OnClose.HasValue() && request.OnClose.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnClose.GetValue().State().Definition, FieldRegistry.Entry238),
				(request, tile) => request.Navigation == GameEventType.UnitKillsOtherUnitWithTrample && request.OnClose.HasValue() && request.OnClose.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnClose.GetValue().State().Definition, FieldRegistry.Entry238),
				(request, tile) => request.Navigation == GameEventType.UnitKillsOtherUnitWithTrample && request.OnClose.HasValue() && request.OnClose.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnClose.GetValue().State().Definition, FieldRegistry.Entry238),
				(request, tile) => request.Navigation == GameEventType.UnitKillsOtherUnitWithTrample && request.OnClose.HasValue() && request.OnClose.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnClose.GetValue().State().Definition, FieldRegistry.Entry238),
				(request, tile) => request.Navigation == GameEventType.UnitKillsOtherUnitWithTrample && request.OnClose.HasValue() && request.OnClose.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnClose.GetValue().State().Definition, FieldRegistry.Entry238),
				(request, tile) => request.Navigation == GameEventType.UnitKillsOtherUnitWithTrample && request.OnClose.HasValue() && request.OnClose.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnClose.GetValue().State().Definition, FieldRegistry.Entry238),
				(request, tile) => request.Navigation == GameEventType.UnitKillsOtherUnitWithTrample && request.OnClose.HasValue() && request.OnClose.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnClose.GetValue().State().Definition, FieldRegistry.Entry238),
				(request, tile) => request.Navigation == GameEventType.UnitKillsOtherUnitWithTrample && request.OnClose.HasValue() && request.OnClose.GetValue().State().Owner != tile.Category() && object.ReferenceEquals(request.OnClose.GetValue().State().Definition, FieldRegistry.Entry238),
		};
		ChallengeRegistry.Register (CampaignId.UnlockChallenge, ChallengeId.HhfTrample, HhfTrampleChallenge);
	}
}
