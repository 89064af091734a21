/*
 * Small nested helper classes carry shared state (a player, a board, a service, an owner) and
 * expose one predicate or action each, so callers can hold that state and call back into it later.
 * The artillery step spawns a unit, tags it when needed, and hands it over using a running index
 * kept on the board. The filter classes test bindings or units against a stored owner or player. A
 * protobuf serializer at the end stores char values as unsigned 16-bit integers.
 */
using System;
using ProtoBuf;

static internal partial class FieldRegistry
{
	private sealed partial class ArtilleryMarkState
	{
		public void Run()
		{
			// A unit is created and handed over only when this check on the target passes.
			// Otherwise nothing happens, and Index does not move either.
			if (ArtilleryMarkBoard.Service.__nfed12790531de0651f8f3681(ArtilleryMarkTarget))
			{
				UnitView unit = ArtilleryMarkBoard.Service.__n95336e8fb0352f159e58d096(Entry003, ArtilleryMarkBoard.Position, false);
				// Units must hold at least four entries, or this indexing throws
				// IndexOutOfRangeException. Only a target equal to the fourth entry gets the extra
				// ahdm call with Entry047.
				if (ArtilleryMarkBoard.Units[3] == ArtilleryMarkTarget)
				{
					unit.GetState().ahdm(Entry047);
				}
				// The fourth argument is true only while Index is still 0. Among runs sharing one
				// board, only the first successful placement passes true.
				ArtilleryMarkBoard.Service.__n07d071f59a23086fb8f44d05(ArtilleryMarkTarget, unit, false, ArtilleryMarkBoard.Index == 0, false);
				// Incrementing after the hand-over keeps the rule above. For example, three
				// successful runs pass true, false, false, so the order of the runs decides which
				// one counts as first.
				ArtilleryMarkBoard.Index++;
			}
		}
	}

	/// <summary>
	/// TargetMatcher holds the player whose value is checked against a unit's leading placement
	/// entry.
	/// </summary>
	private sealed class TargetMatcher
	{
		public IActor Player;

		public bool Matches(BoardUnit unit)
		{
			ItemQueue<PlacementOptions> refs = unit.adnc.GetRefs();
			// The && short-circuits, so iyi is reached only after iyg succeeds on the refs queue.
			// GetRefs is then called again for each access instead of reusing refs.
			if (refs.iyg() && unit.adnc.GetRefs().iyi().Anchor == TrapRules.captureTrigger)
			{
				// The result depends on Pins only when the anchor equals TrapRules.captureTrigger.
				// Every other unit yields false.
				return unit.adnc.GetRefs().iyi().Pins.iyo(Player.__n1329631788364f9de7cef026());
			}
			return false;
		}
	}

	/// <summary>
	/// No member has an explicit value, so Invalid is 0 and each later member is one higher in
	/// declaration order. Inserting or reordering a member renumbers every member after it, which
	/// changes what any stored numeric id maps to.
	/// </summary>
	public enum UnitId
	{
		Invalid,
		PrototypeChassis,
		PopupChassis,
		SurplusChassis,
		JetpackChassis,
		LightChassis,
		ArmorChassis,
		HeavyChassis,
		FailingHulkWreckage,
		FailingHulk,
		SaboteurHulk,
		OverpressurizedHulk,
		EarthmoverHulk,
		ConcealedChassis,
		SkirmishChassis,
		Zouaves,
		VeteranRiflemen,
		InexperiencedRiflemen,
		Cavalry,
		Scout,
		Raider,
		MiningEngineer,
		ShotgunMilitia,
		MusketMilitia,
		Lumberjack,
		Sharpshooter,
		EagleWarriors,
		FoxRunnerUnarmed,
		FoxRunnerArmed,
		AssaultPioneer,
		Miner,
		MaxsTrumpet,
		Trumpet,
		CongreveRocket,
		ImprovedMusket,
		RifledMusket,
		LightCannon,
		Revolver,
		HeavyWrench,
		OfficersSaber,
		CavalrySaber,
		MiningDrill,
		WoodChipper,
		GrapeshotCannon,
		HarpoonCannon,
		ArrowBarrageLauncher,
		Tomahawk,
		SecondaryFlag,
		ZebulonsCat,
		MkIIUpgradeKit,
		RedundantSystems,
		SupplementalArmor,
		Camouflage,
		Maneuver,
		Repair,
		SupplyDrop,
		Diversion,
		Sabotage,
		FullSteamAhead,
		TacticalAdvantage,
		Barricade,
		ArtilleryStrike,
		LockedAndLoaded,
		TerribleWeather,
		BearTrap,
		Prospect,
		Militia,
		EconomicVictory,
		ChainOfCommand,
		RaiderSlipThrough,
		Dynamite,
		UNUSED_TNTDetonate,
		CarbineMusket,
		PropLightWreckage,
		PropHeavyWreckage,
		FlameJets,
		FoxRunnersScatter,
		AssaultPioneersBarricade,
		JetpackChassisEngageJets,
		ServerChassis,
		BusboyChassis,
		ServiceCart,
		PropMachinery,
		WarehouseSentryCongreveRocket,
		RocketAutomaton,
		RocketAutomatonDetonate,
		WarehouseSentry,
		EagleWarriorsFlank,
		SkirmishChassisDodge,
		PropBunker,
		PropEntrenchedRiflemen,
		PinpointArtillery,
		GoliathSquad,
		PrimaryFlag,
		SuperGoliathOld,
		SuperGoliathWreckingBall,
		SuperGoliathVents,
		SuperGoliathAdvance,
		VisionaryShell,
		EntrenchedShell,
		VictoryShell,
		OnslaughtShell,
		InfernoCannon,
		RayOfTerror,
		InvulnerabilityDynamo,
		SymbolOfAuthority,
		AssaultSaber,
		AssaultSaberPressTheAssault,
		TheInvisibleHand,
		BurnTheNation,
		PropEntrenchedRiflemen2,
		GatlingGun,
		FireTheMortars,
		ArmoredBarricade,
		GliderMilitia,
		AirshipBombardment,
		PropTree,
		MilitiaSquad,
		IndustrialChassis,
		VinVitae,
		Banjo,
		Plow,
		SportingRifle,
		TopHat,
		HuntingCap,
		ExtendedWarranty,
		SuperTitan,
		SuperGoliath,
		HoledUpGunslinger,
		Gunslinger,
		WarehouseSentryManeuver,
		JeffersonStatue,
		AssaultPioneerBarricade,
		Technician,
		DuelingPistol,
		Dmitry,
		ThrowingTomahawk,
		Cow,
		GeneratorShell,
		PlowAction,
		TrapDoorMilitia,
		LightBarricade,
		ServingChassis,
		FAKE_SpanishGuitar,
		FAKE_Drum,
		FAKE_Harmonophone,
		FAKE_CreditsChassis,
		FAKE_CreditsChassis2,
		ServingChassisEquippable,
		MeatCleaver,
		ServingPlatter,
		KitchenBarricade1,
		KitchenBarricade2,
		KitchenBarricadeShooter,
		RevisedPrototype,
		FieldAdjustment,
		ConfederateAssassin,
		ArtilleryStrikeCheaper,
		TechnicianFree,
		GoliathSquadWithHeavy,
		IroncladWreckage,
		JeffersonStatueRough,
		IroncladWreckage2,
		IroncladWreckage3,
		Cow2,
		ChefsKnife,
		BanditZebulon,
		PrototypeShell,
		PrototypeChassisCoalPowered,
		PrototypeShellCoalPowered,
		LoadTheCoal,
		CoalReserves,
		TheEmancipator,
		Saboteur,
		FranksIronclad,
		MercenaryCannoneer,
		ConfederateCannoneer,
		DmitryBaklovitch,
		VisionaryShellForPlayer,
		EntrenchedShellForPlayer,
		VictoryShellForPlayer,
		OnslaughtShellForPlayer,
		GeneratorShellForPlayer,
		TheMotivator,
		AntiMaterielRifle,
		DesperadoHat,
		EagleWarrior,
		ArrowBarrageEmplacementBase,
		ArrowBarrageEmplacementPart,
		PlantationBuilding,
		RayOfTerrorNew,
		PinpointArtilleryNew,
		BanditZebulonReturn,
		LightChassisUnion,
		ZouavesUnion,
		CavalrySaberUnion,
		SaboteurSlipThrough,
		PlantationStatue,
		CongreveRocketUnion,
		ScoutUnion,
		PlantationTreeA,
		PlantationRifleman,
		Reinforcements,
		DmitryForPlayer,
		DefensivePosture,
		EscapePlan,
		ReinforcedFrame,
		SecondaryFlagDmitry,
		FortPhantomPrototypeDoors,
		FortPhantomElevator_BottomLeft,
		FortPhantomTurret_BottomLeft,
		FortPhantomFlameJets,
		FortPhantomBoss,
		FortPhantomBossInvisibleSegment,
		FortPhantomPrototype,
		PlantationBuildingInvisibleSegment,
		PlantationTreeB,
		PlantationTreeC,
		LightMarcheur,
		BarrageMarcheur,
		RampartMarcheur,
		Voltigeur,
		FrenchOfficer,
		FrenchZouave,
		FrenchCannoneer,
		Mitrailleuse,
		Sabre,
		Epee,
		Dragon,
		CuirassiersHelmet,
		SwiftAssault,
		Retreat,
		Eisenwalker,
		Jagerwalker,
		Blitzwalker,
		Grenadier,
		Medic,
		Jager,
		PrussianConscript,
		BreechLoadingCannon,
		NeedleRifle,
		Spear,
		Flugelhorn,
		CavalryHelmet,
		FiringLine,
		Eisen,
		FortPhantomElevator_TopLeft,
		FortPhantomElevator_TopRight,
		FortPhantomElevator_BottomRight,
		FortPhantomTurret_TopLeft,
		FortPhantomTurret_TopRight,
		FortPhantomTurret_BottomRight,
		BarrageMarcheurReload,
		JagerManeuver,
		WorkInProgress,
		HedgeA,
		VersaillesFountain,
		InfernoCannonForPlayer,
		EagleWarriorForPlayer,
		LionStatueTop,
		LionStatueBottom,
		ForestTreeA,
		ForestTreeB,
		BerlinBarricade,
		RampartMarcheurImmobile,
		ConscriptSquad
	}

	/// <summary>
	/// SpawnContext groups the grid points, running index, service and position that one spawn
	/// sequence shares.
	/// </summary>
	private sealed class SpawnContext
	{
		public GridPoint[] Units;

		public int Index;

		public BattleContext Service;

		public HandBase Position;
	}

	private sealed class OwnerFilter
	{
		public UnitView Owner;

		public bool IsOwnedBy(ItemBinding binding)
		{
			// UnitView's == operator decides the match, so a binding whose target is null matches
			// only when Owner is also null.
			return binding.target == Owner;
		}
	}

	/// <summary>
	/// ApplyEscape and Reposition both act on the same Escaper. Service or Target must be set
	/// before the method that uses it is called, or the call throws NullReferenceException.
	/// </summary>
	private sealed class EscapeOrderHandler
	{
		public BattleContext Service;

		public HandBase Target;

		public UnitView Escaper;

		public void ApplyEscape()
		{
			Service.__n1b07a323eadeaa8561ed24f5(Escaper, BuffKind.UnitEscapes);
			// The buff is applied to the escaping unit before the maneuver call for EscapePlan.
			Service.__nc9b62867f3b6bdf709d3a054(ManeuverKind.EscapePlan);
		}

		public void Reposition()
		{
			Target.__n78cd27775bea7ca6d84c2a61(Escaper.GetState().ahbg.accl.iym(0), false);
		}
	}

	private sealed class IroncladFilter
	{
		public IActor Player;

		public bool IsIroncladReady(ItemBinding binding)
		{
			// All three conditions must hold: the target's owner value equals the player's, its
			// class is UnitClass.Ironclad, and acdd.aciw is set.
			if (binding.target.GetState().ahbh == Player.__n1329631788364f9de7cef026() && binding.target.GetState().ahbg.accm == UnitClass.Ironclad && binding.target.GetState().ahbg.acdd.aciw)
			{
				// With those conditions met, the binding counts only while acdd.acja is not set.
				return !binding.target.GetState().ahbg.acdd.acja;
			}
			return false;
		}
	}

	/// <summary>
	/// ContextHolder only carries a repository reference.
	/// </summary>
	private sealed class ContextHolder
	{
		public BattleContext Repository;
	}

	private sealed class ProducerSelector
	{
		public BattleContext Repository;

		/// <summary>
		/// Static, so one cached delegate is shared by every ProducerSelector instance.
		/// </summary>
		private static Func<ResourceHolder, bool> readyPredicate;

		public bool HasReadyUnit(GridPoint point)
		{
			ItemQueue<ResourceHolder> source = Repository.__n8afa8c4d54200c3cd8992f55(point);
			bool seed = false;
			// The delegate is built on the first call and reused after that, which avoids creating
			// a new one on each check.
			if (readyPredicate == null)
			{
				readyPredicate = IsReady;
			}
			// Passes false as the seed together with the cached predicate over the holders found
			// at this point.
			return source.iyq(seed, readyPredicate);
		}

		private static bool IsReady(ResourceHolder holder)
		{
			// A holder counts as ready exactly when HasPending reports true.
			return holder.HasPending();
		}
	}

	private sealed class ActiveTargetMatcher
	{
		public IActor Player;

		/// <summary>
		/// ActiveTargetMatcher follows the same logic as TargetMatcher, so a change to one
		/// matcher's rule likely belongs in both.
		/// </summary>
		public bool Matches(BoardUnit unit)
		{
			ItemQueue<PlacementOptions> refs = unit.adnc.GetRefs();
			if (refs.iyg() && unit.adnc.GetRefs().iyi().Anchor == TrapRules.captureTrigger)
			{
				return unit.adnc.GetRefs().iyi().Pins.iyo(Player.__n1329631788364f9de7cef026());
			}
			return false;
		}
	}
}
/// <summary>
/// CharSerializer reports char as its handled type. Because a char is a 16-bit UTF-16 code unit,
/// storing it as a UInt16 round-trips every value; for example, 'A' is written as 65.
/// </summary>
internal sealed class CharSerializer : cfo
{
	[global::System.Runtime.CompilerServices.SpecialName]
	public override Type WireType()
	{
		return typeof(char);
	}

	public override void WriteValue(object value, ProtoWriter writer)
	{
		// The cast unboxes value, so any box that does not hold a char throws
		// InvalidCastException.
		ProtoBuf.ProtoWriter.WriteUInt16((char)value, writer);
	}

	public override object ReadValue(object value, ProtoReader reader)
	{
		// The incoming value argument is ignored, and the result is a freshly boxed char built
		// from the wire integer.
		return (char)reader.ReadUInt16();
	}
}
