/*
 * Describes one playable unit: its data, the grid rules that decide where it may spawn, plow,
 * target or move, and the scenes that draw it as an inline label, a compact panel, a full card or
 * a tooltip. Gameplay rules are Descriptor or Token closures that capture a unit or a range and
 * are later called with a grid context, an actor and target keys. Rendering goes through
 * BuildCachedScene, which builds each variant once and keeps it in a static dictionary. Later
 * changes to a unit's fields therefore do not reach scenes already cached, apart from the activity
 * tally, which reads live counts. Static tables map class-and-tier keys to action timing and sound
 * cues, and map factions to card art.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Impeller;

internal sealed partial class Unit : ComponentBase
{
	/// <summary>
	/// Shown upper-cased, in the current culture, as the title of full cards and compact panels.
	/// </summary>
	public string Name = string.Empty;
	/// <summary>
	/// Empty means no cost badge is drawn. When set, ValidateBadge requires a value from 0 to 9.
	/// </summary>
	public ItemQueue<int> Cost = (ItemQueue<int>)Maybe.Empty;
	/// <summary>
	/// Drives most branching: sound lookup, sprite choice, card layout and which description lines
	/// appear. UnitClass.None gives silence and an empty compact card.
	/// </summary>
	public UnitClass Category;
	public SquadInfo Squad;
	/// <summary>
	/// Key into ArtByFaction, FactionBadgeScene and FactionName. A value missing from ArtByFaction
	/// makes SelectArt throw.
	/// </summary>
	public ItemKind2 Faction;
	/// <summary>
	/// Drawn on full cards for classes other than Infantry, Ironclad and Part. A Part uses it in
	/// place of its sprite when PortraitFlipped is set.
	/// </summary>
	public Scene Portrait = Scene.Empty;
	public bool PortraitFlipped;
	/// <summary>
	/// When set, BuildSpriteScene draws this sprite instead of the class animation picked by
	/// ChooseAnimatable.
	/// </summary>
	public ItemQueue<Sprite> SpriteOverride = (ItemQueue<Sprite>)Maybe.Empty;
	/// <summary>
	/// An empty quote skips the quote block on tooltips and full cards. QuoteAuthor is only drawn
	/// when Quote is not empty.
	/// </summary>
	public string Quote = string.Empty;
	public string QuoteAuthor = string.Empty;
	public string Description = string.Empty;
	/// <summary>
	/// Switches the description text to a different font frame on full cards, compact panels and
	/// tooltips.
	/// </summary>
	public bool NoteHighlighted;
	/// <summary>
	/// On full cards, infantry get the plain stats panel and weapon parts get no stats panel. The
	/// infantry health line is still added.
	/// </summary>
	public bool SkipDetails;
	/// <summary>
	/// Suppresses the keyword line on full and compact cards. The tooltip's description list is not
	/// affected.
	/// </summary>
	public bool HideTooltips;
	/// <summary>
	/// Replaces faction art on full cards only. Compact panels always use SelectArt, and elite
	/// ironclads switch to ArtGuard regardless of this value.
	/// </summary>
	public ItemQueue<UnitArt> ArtOverride = (ItemQueue<UnitArt>)Maybe.Empty;
	/// <summary>
	/// Adds a section to the tooltip, headed by its upper-cased sprite name and followed by its
	/// text.
	/// </summary>
	public ItemQueue<TextPanel> Attachment = (ItemQueue<TextPanel>)Maybe.Empty;
	public bool Flag1;
	public LazyQuery[] Frames;
	/// <summary>
	/// Links to another unit with an event type and a count. BuildActivityText and
	/// BuildActivityScene describe it, and EnumerateParents and FindLinkedUnit follow it.
	/// </summary>
	public ItemQueue<ActionRecord> Activity = (ItemQueue<ActionRecord>)Maybe.Empty;
	public UnitState State = new UnitState();
	public UnitStats Stats = new UnitStats();
	/// <summary>
	/// The default accepts every play. MakeSpawnCondition hands the decision to this condition once
	/// the clock has passed ConditionTime.
	/// </summary>
	public Descriptor Condition = new Descriptor((context, hand, targets) => true);
	public float ConditionTime;
	public Notification Terrain = SoundCues.Silence;
	public bool Flag2;
	/// <summary>
	/// When this points at the unit itself, DescriptionLines adds a self-reference line in both
	/// modes. Any other parent adds a line only in detailed mode.
	/// </summary>
	public ItemQueue<Unit> Parent = (ItemQueue<Unit>)Maybe.Empty;
	/// <summary>
	/// Starts as DenyAll, which answers Denied whatever its arguments. AllowAll, EvaluateMoveRule
	/// or a ClearLineRule token share the signature needed to take its place.
	/// </summary>
	public Token ActionRule = new Token(DenyAll);
	/// <summary>
	/// Stored and returned only through GetLayoutHost and SetLayoutHost; nothing else in the class
	/// reads it.
	/// </summary>
	private PackedCampaignId layoutHost;

	/// <summary>
	/// Action length in ticks for each class-and-tier pair, read by ActionSeconds at 24 ticks per
	/// second. For example, Infantry Heavy is 2 ticks, about 0.083 seconds. Only these five pairs
	/// exist, so looking up any other pair, such as Infantry Auxiliary, throws
	/// KeyNotFoundException.
	/// </summary>
	public static readonly Dictionary<UnitKey, int> ActionTicksByKind = new Dictionary<UnitKey, int>
	{
		{ new UnitKey(UnitClass.Ironclad, UnitTier.Auxiliary), 6 },
		{ new UnitKey(UnitClass.Ironclad, UnitTier.Light), 6 },
		{ new UnitKey(UnitClass.Ironclad, UnitTier.Heavy), 6 },
		{ new UnitKey(UnitClass.Infantry, UnitTier.Light), 7 },
		{ new UnitKey(UnitClass.Infantry, UnitTier.Heavy), 2 }
	};

	/// <summary>
	/// Default sound cue per class and tier for CurrentTerrain, covering the same five pairs as
	/// ActionTicksByKind. Any other pair throws on lookup unless CurrentTerrain returns earlier.
	/// </summary>
	private static readonly Dictionary<UnitKey, Notification> TerrainByKind = new Dictionary<UnitKey, Notification>
	{
		{ new UnitKey(UnitClass.Ironclad, UnitTier.Auxiliary), Sounds.TokenSet14.TokenSet15.Auxiliary },
		{ new UnitKey(UnitClass.Ironclad, UnitTier.Light), Sounds.TokenSet14.TokenSet15.Light },
		{ new UnitKey(UnitClass.Ironclad, UnitTier.Heavy), Sounds.TokenSet14.TokenSet15.Heavy },
		{ new UnitKey(UnitClass.Infantry, UnitTier.Light), Sounds.TokenSet14.TokenSet17.Light },
		{ new UnitKey(UnitClass.Infantry, UnitTier.Heavy), Sounds.TokenSet14.TokenSet17.Heavy }
	};

	/// <summary>
	/// One shared pick query that anchors the pushpin of every unit's activity scene.
	/// </summary>
	public static readonly PickQuery PushpinAnchor = new PickQuery();

	/// <summary>
	/// Card art per faction, read by SelectArt. Faction7 reuses Faction1's sprites, and None uses
	/// blank border and backdrops with the neutral footer. Each footer texture is the first frame
	/// of its panel.
	/// </summary>
	public static readonly Dictionary<ItemKind2, UnitArt> ArtByFaction = new Dictionary<ItemKind2, UnitArt>
	{
		{ ItemKind2.None, new UnitArt(GameSprites.Blank, GameSprites.Blank, GameSprites.Blank, GameSprites.Interface.Card.Panels.NeutralFooter.Textures[0]) },
		{ ItemKind2.Faction1, new UnitArt(GameSprites.Interface.Card.Borders.Faction1, GameSprites.Interface.Card.Backdrops.Faction1Unit, GameSprites.Interface.Card.Backdrops.Faction1Part, GameSprites.Interface.Card.Panels.Faction1Footer.Textures[0]) },
		{ ItemKind2.Faction7, new UnitArt(GameSprites.Interface.Card.Borders.Faction1, GameSprites.Interface.Card.Backdrops.Faction1Unit, GameSprites.Interface.Card.Backdrops.Faction1Part, GameSprites.Interface.Card.Panels.Faction1Footer.Textures[0]) },
		{ ItemKind2.Faction2, new UnitArt(GameSprites.Interface.Card.Borders.Faction2, GameSprites.Interface.Card.Backdrops.Faction2Unit, GameSprites.Interface.Card.Backdrops.Faction2Part, GameSprites.Interface.Card.Panels.Faction2Footer.Textures[0]) },
		{ ItemKind2.Faction3, new UnitArt(GameSprites.Interface.Card.Borders.Faction3, GameSprites.Interface.Card.Backdrops.Faction3Unit, GameSprites.Interface.Card.Backdrops.Faction3Part, GameSprites.Interface.Card.Panels.Faction3Footer.Textures[0]) },
		{ ItemKind2.Faction4, new UnitArt(GameSprites.Interface.Card.Borders.Faction4, GameSprites.Interface.Card.Backdrops.Faction4Unit, GameSprites.Interface.Card.Backdrops.Faction4Part, GameSprites.Interface.Card.Panels.Faction4Footer.Textures[0]) },
		{ ItemKind2.Faction5, new UnitArt(GameSprites.Interface.Card.Borders.Faction5, GameSprites.Interface.Card.Backdrops.Faction5Unit, GameSprites.Interface.Card.Backdrops.Faction5Part, GameSprites.Interface.Card.Panels.Faction5Footer.Textures[0]) },
		{ ItemKind2.Faction6, new UnitArt(GameSprites.Interface.Card.Borders.Faction6, GameSprites.Interface.Card.Backdrops.Faction6Unit, GameSprites.Interface.Card.Backdrops.Faction6Part, GameSprites.Interface.Card.Panels.Faction6Footer.Textures[0]) },
		{ ItemKind2.Faction8, new UnitArt(GameSprites.Interface.Card.Borders.Faction8, GameSprites.Interface.Card.Backdrops.Faction8Unit, GameSprites.Interface.Card.Backdrops.Faction8Part, GameSprites.Interface.Card.Panels.Faction8Footer.Textures[0]) },
		{ ItemKind2.Faction9, new UnitArt(GameSprites.Interface.Card.Borders.Faction9, GameSprites.Interface.Card.Backdrops.Faction9Unit, GameSprites.Interface.Card.Backdrops.Faction9Part, GameSprites.Interface.Card.Panels.Faction9Footer.Textures[0]) }
	};

	/// <summary>
	/// Flipped-side art, checked first by SelectArt when a card is flipped. Only Faction1 has an
	/// entry, so every other faction falls back to ArtByFaction.
	/// </summary>
	public static readonly Dictionary<ItemKind2, UnitArt> ArtByFactionAlt = new Dictionary<ItemKind2, UnitArt>
	{
		{ ItemKind2.Faction1, new UnitArt(GameSprites.Interface.Card.Borders.Faction1Alt, GameSprites.Interface.Card.Backdrops.Faction1Unit, GameSprites.Interface.Card.Backdrops.Faction1Part, GameSprites.Interface.Card.Panels.Faction1AltFooter.Textures[0]) }
	};

	/// <summary>
	/// Fixed art sets outside the faction tables. Of these, this class only picks ArtGuard, for
	/// elite ironclads in BuildFullCard.
	/// </summary>
	public static readonly UnitArt ArtReserve = new UnitArt(GameSprites.Interface.Card.Borders.Faction1, GameSprites.Interface.Card.Backdrops.Reserve, GameSprites.Interface.Card.Backdrops.Faction1Part, GameSprites.Interface.Card.Panels.Faction1Footer.Textures[0]);
	public static readonly UnitArt ArtNeutral = new UnitArt(GameSprites.Blank, GameSprites.Interface.Card.Backdrops.Neutral, GameSprites.Blank, GameSprites.Interface.Card.Panels.NeutralFooter.Textures[0]);
	public static readonly UnitArt ArtGuard = new UnitArt(GameSprites.Interface.Card.Borders.Faction5, GameSprites.Interface.Card.Backdrops.Guard, GameSprites.Interface.Card.Backdrops.Faction1Part, GameSprites.Interface.Card.Panels.Faction5Footer.Textures[0]);
	public static readonly UnitArt ArtSiege = new UnitArt(GameSprites.Interface.Card.Borders.Faction5, GameSprites.Interface.Card.Backdrops.Siege, GameSprites.Interface.Card.Backdrops.Faction5Part, GameSprites.Interface.Card.Panels.Faction5Footer.Textures[0]);
	public static readonly UnitArt ArtVolley = new UnitArt(GameSprites.Interface.Card.Borders.Faction5, GameSprites.Interface.Card.Backdrops.Volley, GameSprites.Interface.Card.Backdrops.Faction5Part, GameSprites.Interface.Card.Panels.Faction5Footer.Textures[0]);
	public static readonly UnitArt ArtRanged = new UnitArt(GameSprites.Interface.Card.Borders.Faction8, GameSprites.Interface.Card.Backdrops.Faction8Alt, GameSprites.Interface.Card.Backdrops.Faction8Part, GameSprites.Interface.Card.Panels.Faction8Footer.Textures[0]);

	public static readonly Color4 ParchmentColor = new Color4((byte)230, (byte)215, (byte)170, (byte)255);
	/// <summary>
	/// Text colour for names, stats, body text and the compact stat line.
	/// </summary>
	public static readonly Color4 InkColor = Color4.FromRgb(1901829);
	/// <summary>
	/// Front colour of the full card's class label and cost, each drawn over an offset black copy.
	/// </summary>
	public static readonly Color4 HighlightColor = Color4.FromRgb(16443333);
	/// <summary>
	/// Black at 85% opacity, used for the quote and its author on full cards.
	/// </summary>
	public static readonly Color4 FadedWhite = Color4.Black().WithAlpha(0.85f);

	/// <summary>
	/// Built scenes keyed by the unit and every argument of BuildCachedScene. Entries are only ever
	/// added, so each argument set keeps the scene from its first build.
	/// </summary>
	private static Dictionary<Tuple<Unit, RenderMode, Team, bool, bool, bool>, Scene> sceneCache = new Dictionary<Tuple<Unit, RenderMode, Team, bool, bool, bool>, Scene>();

	public PackedCampaignId GetLayoutHost()
	{
		return layoutHost;
	}

	public void SetLayoutHost(PackedCampaignId value)
	{
		layoutHost = value;
	}

	/// <summary>
	/// True when State.OverrideTerrains holds an array. Both CurrentTerrain and ActionSeconds
	/// branch on this.
	/// </summary>
	public bool HasOverrideTerrain()
	{
		return State.OverrideTerrains.HasValue();
	}

	/// <summary>
	/// Class None, Part and captured units are silent. Otherwise an override array wins, with
	/// Audio.Pick choosing from it. Only after that does the lookup fall back to TerrainByKind,
	/// which throws for pairs outside its five entries.
	/// </summary>
	public Notification CurrentTerrain()
	{
		if (Category == UnitClass.None || Category == UnitClass.Part || State.IsCaptured)
		{
			return SoundCues.Silence;
		}
		if (HasOverrideTerrain())
		{
			return Audio.Pick(State.OverrideTerrains.Value());
		}
		return TerrainByKind[new UnitKey(Category, State.Tier)];
	}

	/// <summary>
	/// Converts ticks to seconds at 24 per second. HasOverrideTerrain decides where the ticks come
	/// from. With an override array present, it reads State.ActionTicks. Otherwise it reads the
	/// class-and-tier table; for example, Ironclad Light has 6 ticks, giving 0.25 seconds. Pairs
	/// outside the table throw.
	/// </summary>
	public float ActionSeconds()
	{
		if (HasOverrideTerrain())
		{
			return State.ActionTicks / 24f;
		}
		return ActionTicksByKind[new UnitKey(Category, State.Tier)] / 24f;
	}

	/// <summary>
	/// Walks the Activity links lazily, yielding each linked unit but not this one. It stops at the
	/// first unit with no Activity. Enumeration only ends when such a unit is reached, so a chain
	/// that leads back to an earlier unit keeps yielding.
	/// </summary>
	public IEnumerable<Unit> EnumerateParents()
	{
		Unit current = this;
		while (current.Activity.HasValue())
		{
			current = current.Activity.Value().Unit;
			yield return current;
		}
	}

	/// <summary>
	/// The reverse of one EnumerateParents step: scans every registered Unit and returns the first
	/// whose Activity points at this unit, or empty. When several units point here, registry order
	/// decides which one is returned.
	/// </summary>
	public ItemQueue<Unit> FindLinkedUnit()
	{
		foreach (Unit unit in ChallengeRegistry.All<Unit>())
		{
			if (unit.Activity.HasValue() && unit.Activity.Value().Unit == this)
			{
				return (ItemQueue<Unit>)unit;
			}
		}
		return (ItemQueue<Unit>)Maybe.Empty;
	}

	/// <summary>
	/// Returns the first registered deploy rule whose Units contain this unit, or empty. The cost
	/// grows with the number of rules and the length of their unit lists.
	/// </summary>
	public ItemQueue<IDeployRule> FindContainingGroup()
	{
		foreach (IDeployRule rule in ChallengeRegistry.All<IDeployRule>())
		{
			if (rule.Units().Contains(this))
			{
				return (ItemQueue<IDeployRule>)rule;
			}
		}
		return (ItemQueue<IDeployRule>)Maybe.Empty;
	}

	/// <summary>
	/// Builds a play condition that attaches the plower to one targeted unit. Checks run in order,
	/// and the first failure returns false: target not on the board; target cannot counter; target
	/// heavy while the plower fills the Armor slot; and one fixed pairing of registry entries,
	/// which also shows the plow-failure maneuver to the hand. AttachUnit runs only when every
	/// check passes.
	/// </summary>
	public static Descriptor MakePlowCondition(Unit plower)
	{
		return new Descriptor((context, hand, targets) =>
		{
			// Expects exactly one target, and the assert message ends with the actual count.
			// Assert.Cast on the next line requires that target to be a UnitReference.
			IEntryKey target = Assert.NotEmpty<IEntryKey>(MathUtil.Single<IEntryKey>(targets), StringTable.Get(-160761126) + targets.Length);
			UnitView view = Assert.Cast<UnitReference>(target).unit;
			if (!context.FindPosition(view).HasValue())
			{
				return false;
			}
			if (!view.GetState().Unit.State.CanCounter)
			{
				return false;
			}
			if (view.GetState().Unit.State.IsHeavy && plower.Stats.Slot == SlotKind.Armor)
			{
				return false;
			}
			// Because this comes after the generic checks, the failure maneuver is only shown when
			// the target could otherwise have been plowed.
			if (plower == FieldRegistry.Entry121 && view.GetState().Unit == FieldRegistry.Entry012)
			{
				context.ShowManeuver(ManeuverKind.EarthmoverPlowFailure, hand);
				return false;
			}
			context.AttachUnit(view, plower);
			return true;
		});
	}

	/// <summary>
	/// Turns the single target key into a grid point. An IndexKey builds its point from the actor,
	/// a MoveOption carries its own position, and a UnitReference resolves to where that unit
	/// stands on the grid. A unit not on the grid gives empty. Any other key type fails the
	/// assertion and also gives empty.
	/// </summary>
	public static ItemQueue<GridPoint> ResolveTargetTile(Unit unit, Grid grid, IActor actor, IEntryKey[] targets)
	{
		GridPoint position;
		IEntryKey target = Assert.NotEmpty<IEntryKey>(MathUtil.Single<IEntryKey>(targets), StringTable.Get(-160792563) + targets.Length);
		if (target is IndexKey)
		{
			position = (target as IndexKey).CreateTarget(actor);
		}
		else if (target is MoveOption)
		{
			position = (target as MoveOption).Position;
		}
		else if (target is UnitReference)
		{
			UnitView view = (target as UnitReference).unit;
			ItemQueue<GridPoint> found = grid.FindPosition(view);
			if (found.HasValue())
			{
				position = found.Value();
			}
			else
			{
				return (ItemQueue<GridPoint>)Maybe.Empty;
			}
		}
		else
		{
			Assert.Fail(StringTable.Get(-160788494), new object[0]);
			return (ItemQueue<GridPoint>)Maybe.Empty;
		}
		return (ItemQueue<GridPoint>)position;
	}

	/// <summary>
	/// Builds a play condition that places this unit's view on the targeted tile. It refuses when
	/// no tile resolves, when a unit on the board already shares this unit's Subscription, or, for
	/// one fixed entry, when the context disallows spawning. Once the clock has passed
	/// ConditionTime, it returns the unit's own Condition and places nothing itself. Otherwise it
	/// replaces any occupant of the tile, and flag is passed on to CreateUnitView.
	/// </summary>
	public static Descriptor MakeSpawnCondition(Unit unit, bool flag)
	{
		return new Descriptor((context, hand, targets) =>
		{
			ItemQueue<GridPoint> tile = ResolveTargetTile(unit, context, hand, targets);
			if (!tile.HasValue())
			{
				return false;
			}
			if (unit.State.Subscription.HasValue())
			{
				// Collects every view standing in a board cell, then counts those whose
				// Subscription matches. A single match is enough to refuse.
				IEnumerable<UnitView> occupants = context.GetBoardUnits()
					.Where(boardUnit => boardUnit.Cell.Reference.HasValue())
					.Select(boardUnit => boardUnit.Cell.Reference.Value());
				int count = occupants.Where(occupant => occupant.GetState().Unit.State.Subscription.Is(unit.State.Subscription.Value())).Count();
				if (count > 0)
				{
					return false;
				}
			}
			if (unit == FieldRegistry.Entry135 && !context.IsSpawnAllowed())
			{
				return false;
			}
			// Because this follows the refusal checks, Condition only runs for a tile that
			// resolved and a subscription not yet on the board.
			if (context.GetClock().HasPassed(unit.ConditionTime))
			{
				return unit.Condition.Invoke(context, hand, targets);
			}
			SpawnMode mode = SpawnMode.Normal;
			int animationOffset = 0;
			ItemQueue<ResourceHolder> cell = context.GetCell(tile.Value());
			// The replaced occupant's spawn mode and animation index carry over to the new view.
			// For example, a new view starting at index 2, placed over an occupant at 5, ends at
			// 7.
			if (cell.HasValue() && cell.Value().Reference.HasValue())
			{
				UnitView existing = cell.Value().Reference.Value();
				mode = existing.GetState().SpawnMode;
				animationOffset = existing.AnimationIndex;
				// The occupant is removed before the new view is created and placed, so the tile
				// is free when PlaceUnit runs.
				context.RemoveUnit(existing, (ItemQueue<BuffKind>)Maybe.Empty);
			}
			UnitView spawned = context.CreateUnitView(unit, hand, flag);
			spawned.GetState().SpawnMode = mode;
			spawned.AnimationIndex += animationOffset;
			context.PlaceUnit(tile.Value(), spawned, false, true, false);
			// The leader is copied from the unit template onto the placed view's state.
			if (unit.State.Leader.HasValue())
			{
				spawned.GetState().SetLeader(unit.State.Leader.Value());
			}
			// For each filtered route from the new view whose target is Infantry, queues a wave at
			// time 0. The wave starts from that route's source, carries
			// BuffKind.InfantryHealedByAction and is tagged with the hand's team.
			if (unit.State.HealsInfantryOnSpawn)
			{
				ItemBinding[] routes = RouteExtensions.GetFilteredRoutes(context, spawned);
				ItemBinding[] bindings = routes.Where(binding => binding.target.GetState().Unit.Category == UnitClass.Infantry).ToArray();
				foreach (ItemBinding binding in bindings)
				{
					context.QueueWave(0f, new WaveConfig
					{
						Spawner = binding.source,
						WaveNumber = -1,
						HitGeneric = BuffKind.InfantryHealedByAction,
						Team = (ItemQueue<Team>)hand.GetTeam()
					});
				}
			}
			return true;
		});
	}

	/// <summary>
	/// Builds a condition for effects aimed at one unit on the board. It finds the unit's position
	/// and passes the context, hand, view and position to provider, whose answer becomes the
	/// result. An off-board target returns false without calling provider.
	/// </summary>
	public static Descriptor MakeTargetCondition(Provider provider)
	{
		return new Descriptor((context, hand, targets) =>
		{
			IEntryKey target = Assert.NotEmpty<IEntryKey>(MathUtil.Single<IEntryKey>(targets), StringTable.Get(-160761105) + targets.Count());
			UnitView view = Assert.Cast<UnitReference>(target).unit;
			ItemQueue<GridPoint> position = context.FindPosition(view);
			if (!position.HasValue())
			{
				return false;
			}
			return provider.Invoke(context, hand, view, position.Value());
		});
	}

	public void NoOpInit()
	{
	}

	/// <summary>
	/// An absent cost passes. A present cost must be a single digit: 0 and 9 pass, while -1 and 10
	/// fail the assertion.
	/// </summary>
	public void ValidateBadge()
	{
		Assert.IsTrue(!Cost.HasValue() || Cost.Value() >= 0 && Cost.Value() < 10, StringTable.Get(-160788571));
	}

	/// <summary>
	/// Ignores its arguments and always answers Allowed, in the same rule signature as
	/// EvaluateMoveRule.
	/// </summary>
	public static RuleResult AllowAll(Grid grid, IActor actor, RuleArgs args)
	{
		return RuleResult.Allowed;
	}

	public static RuleResult DenyAll(Grid grid, IActor actor, RuleArgs args)
	{
		return RuleResult.Denied;
	}

	/// <summary>
	/// Decides whether a unit may move to another row. Targets[0] must be the moving unit, and
	/// Targets[1] an IndexKey whose Index is the new row. The column is kept, so the destination is
	/// (current X, row). Checks run top to bottom and the first that answers wins. The fixed
	/// allowances for particular scripts and registry entries therefore bypass every trap and
	/// blocking check below. Checks guarded by position.HasValue() are skipped for a unit not on
	/// the grid.
	/// </summary>
	public static RuleResult EvaluateMoveRule(Grid grid, IActor actor, RuleArgs args)
	{
		UnitView view = Assert.Cast<UnitReference>(args.Targets[0]).unit;
		int row = Assert.Cast<IndexKey>(args.Targets[1]).Index;
		ItemQueue<GridPoint> position = grid.FindPosition(view);
		if (grid.GetScript() == EncounterScripts.Iris && view.GetState().Unit == FieldRegistry.Entry084)
		{
			return RuleResult.Allowed;
		}
		if (grid.GetScript() == EncounterScripts.Lily && grid.GetTurn() == 0 && view.GetState().Unit == FieldRegistry.Entry238)
		{
			return RuleResult.Allowed;
		}
		// These three entries may always move, and Entry086 never may, whatever the traps and
		// occupants.
		if (view.GetState().Unit == FieldRegistry.Entry133 || view.GetState().Unit == FieldRegistry.Entry021 || view.GetState().Unit == FieldRegistry.Entry176)
		{
			return RuleResult.Allowed;
		}
		if (view.GetState().Unit == FieldRegistry.Entry086)
		{
			return RuleResult.Denied;
		}

		// Infantry standing on an attack trigger or a move trigger may leave it, whatever lies at
		// the destination.
		if (position.HasValue() && view.GetState().Unit.Category == UnitClass.Infantry)
		{
			ItemQueue<ResourceHolder> currentCell = grid.GetCell(position.Value());
			if (currentCell.HasValue() && currentCell.Value().GetRefs().HasValue())
			{
				if (currentCell.Value().GetRefs().Value().Anchor == TrapRules.attackTrigger || currentCell.Value().GetRefs().Value().Anchor == TrapRules.moveTrigger)
				{
					return RuleResult.Allowed;
				}
			}
		}

		// A view whose weapon-slot unit triggers traps is denied when any cell from
		// SelectOrderedTargets holds a move trigger. It is also denied for a capture or attack
		// trigger not pinned to the view's team.
		if (view.GetState().GetSlots().Has(SlotKind.Weapon) && view.GetState().GetSlots().Get(SlotKind.Weapon).Unit.Stats.TriggersTraps)
		{
			foreach (ResourceHolder cell in RouteExtensions.SelectOrderedTargets(grid, view))
			{
				if (!cell.GetRefs().HasValue())
				{
					continue;
				}
				if (cell.GetRefs().Value().Anchor == TrapRules.captureTrigger && !cell.GetRefs().Value().Pins.Is(view.GetState().Team))
				{
					return RuleResult.Denied;
				}
				if (cell.GetRefs().Value().Anchor == TrapRules.attackTrigger && !cell.GetRefs().Value().Pins.Is(view.GetState().Team))
				{
					return RuleResult.Denied;
				}
				if (cell.GetRefs().Value().Anchor == TrapRules.moveTrigger)
				{
					return RuleResult.Denied;
				}
			}
		}

		// Denied when the destination holds a unit this view can attack.
		if (position.HasValue())
		{
			GridPoint ahead = new GridPoint(position.Value().X, row);
			ItemQueue<ResourceHolder> aheadCell = grid.GetCell(ahead);
			if (aheadCell.HasValue() && aheadCell.Value().Reference.HasValue() && view.CanAttack(aheadCell.Value().Reference.Value()))
			{
				return RuleResult.Denied;
			}
		}

		// This and the next two blocks test the destination's trap: capture triggers for views
		// that avoid them, attack triggers for infantry, and move triggers for views that avoid
		// them. A trigger pinned to the view's own team is ignored in each case.
		if (position.HasValue() && view.GetState().AvoidsCaptureTraps())
		{
			GridPoint target = new GridPoint(position.Value().X, row);
			ItemQueue<ResourceHolder> targetCell = grid.GetCell(target);
			if (targetCell.HasValue() && targetCell.Value().GetRefs().HasValue())
			{
				if (targetCell.Value().GetRefs().Value().Anchor == TrapRules.captureTrigger && !targetCell.Value().GetRefs().Value().Pins.Is(view.GetState().Team))
				{
					return RuleResult.Denied;
				}
			}
		}

		if (position.HasValue() && view.GetState().Unit.Category == UnitClass.Infantry)
		{
			GridPoint target = new GridPoint(position.Value().X, row);
			ItemQueue<ResourceHolder> targetCell = grid.GetCell(target);
			if (targetCell.HasValue() && targetCell.Value().GetRefs().HasValue())
			{
				if (targetCell.Value().GetRefs().Value().Anchor == TrapRules.attackTrigger && !targetCell.Value().GetRefs().Value().Pins.Is(view.GetState().Team))
				{
					return RuleResult.Denied;
				}
			}
		}

		if (position.HasValue() && view.GetState().AvoidsMoveTraps())
		{
			GridPoint target = new GridPoint(position.Value().X, row);
			ItemQueue<ResourceHolder> targetCell = grid.GetCell(target);
			if (targetCell.HasValue() && targetCell.Value().GetRefs().HasValue())
			{
				if (targetCell.Value().GetRefs().Value().Anchor == TrapRules.moveTrigger && !targetCell.Value().GetRefs().Value().Pins.Is(view.GetState().Team))
				{
					return RuleResult.Denied;
				}
			}
		}

		// firstTarget is the first cell SelectOrderedTargets gives for the view. The move is
		// denied if that cell holds an enemy the view cannot attack, the unit cannot counter, and
		// the cell one step ahead along the team's side, in the new row, exists and is empty.
		ItemQueue<ResourceHolder> firstTarget = MathUtil.First<ResourceHolder>(RouteExtensions.SelectOrderedTargets(grid, view));
		if (firstTarget.HasValue() && position.HasValue() && firstTarget.Value().Reference.HasValue()
			&& firstTarget.Value().Reference.Value().GetState().Team != view.GetState().Team
			&& !view.CanAttack(firstTarget.Value().Reference.Value())
			&& !view.GetState().Unit.State.CanCounter)
		{
			ItemQueue<ResourceHolder> beyondCell = grid.GetCell(new GridPoint(position.Value().X + DirectionExtensions.ToOffset(TeamExtensions.ToSide(view.GetState().Team)).X, row));
			if (beyondCell.HasValue() && !beyondCell.Value().Reference.HasValue())
			{
				return RuleResult.Denied;
			}
		}

		// blocked covers several obstructing cases at the first target cell: an allied occupant
		// with 0 hit points; certain allied occupants under particular scripts or with no spawn
		// mode; an enabled anchor for ironclads; an armed anchor for infantry. A blocked move is
		// only denied when a battle-state path link runs from the current row to the new row and
		// its time has passed on the grid clock.
		if (firstTarget.HasValue())
		{
			ItemQueue<UnitView> occupant = firstTarget.Value().Reference;
			bool allied = occupant.HasValue() && occupant.Value().GetState().Team == view.GetState().Team;
			bool blocked = allied && occupant.Value().GetState().GetHitPoints() == 0
				|| allied && occupant.Value().GetState().Unit == FieldRegistry.Entry176 && grid.GetScript() == EncounterScripts.Basil
				|| allied && occupant.Value().GetState().SpawnMode == SpawnMode.None && occupant.Value().GetState().Unit.Category == UnitClass.Infantry && grid.GetScript() == EncounterScripts.Fern
				|| allied && occupant.Value().GetState().SpawnMode == SpawnMode.None && occupant.Value().GetState().Unit == FieldRegistry.Entry098
				|| allied && occupant.Value().GetState().SpawnMode == SpawnMode.None && occupant.Value().GetState().GetSlots().Has(SlotKind.Weapon) && occupant.Value().GetState().GetSlots().Get(SlotKind.Weapon).Unit.Stats.TriggersTraps
				|| firstTarget.Value().GetRefs().HasValue() && firstTarget.Value().GetRefs().Value().Anchor.IsEnabled && view.GetState().Unit.Category == UnitClass.Ironclad
				|| firstTarget.Value().GetRefs().HasValue() && firstTarget.Value().GetRefs().Value().Anchor.IsArmed && view.GetState().Unit.Category == UnitClass.Infantry;
			if (blocked)
			{
				foreach (Combatant.BattleState.PathLink link in grid.GetBattleState().Links)
				{
					if (position.Value().Y == link.FromRow && row == link.ToRow && grid.GetClock().HasPassed(link.Time))
					{
						return RuleResult.Denied;
					}
				}
			}
		}

		// These two entries are denied when three things hold. The first target must be a living
		// Ironclad in a different state from the view. The cell beyond it, in the new row, must
		// exist. That cell must be empty or hold a view not in a different state.
		if (view.GetState().Unit == FieldRegistry.Entry020 || view.GetState().Unit == FieldRegistry.Entry173)
		{
			if (firstTarget.HasValue() && position.HasValue() && firstTarget.Value().Reference.HasValue()
				&& firstTarget.Value().Reference.Value().GetState().GetHitPoints() > 0
				&& firstTarget.Value().Reference.Value().HasDifferentState(view)
				&& firstTarget.Value().Reference.Value().GetState().Unit.Category == UnitClass.Ironclad)
			{
				GridPoint beyond = new GridPoint(position.Value().X + DirectionExtensions.ToOffset(TeamExtensions.ToSide(view.GetState().Team)).X, row);
				ItemQueue<ResourceHolder> beyondCell = grid.GetCell(beyond);
				if (beyondCell.HasValue())
				{
					if (!beyondCell.Value().Reference.HasValue() || !beyondCell.Value().Reference.Value().HasDifferentState(view))
					{
						return RuleResult.Denied;
					}
				}
			}
		}
		// Reached when no check above answered.
		return RuleResult.Allowed;
	}

	/// <summary>
	/// Allows an action only if an enemy of the actor stands within range - 1 steps ahead of the
	/// unit along its team's side. With range 3, steps 1 and 2 are checked. With range 1 or less
	/// the loop never runs and the answer is Denied. A unit not on the grid is Allowed.
	/// </summary>
	public static Token ClearLineRule(int range)
	{
		return new Token((grid, actor, args) =>
		{
			UnitView view = Assert.Cast<UnitReference>(args.Targets[0]).unit;
			ItemQueue<GridPoint> position = grid.FindPosition(view);
			if (!position.HasValue())
			{
				return RuleResult.Allowed;
			}
			for (int step = 1; step < range; step++)
			{
				// The direction comes from the unit's team, while the enemy test compares against
				// the actor's team.
				ItemQueue<ResourceHolder> cell = grid.GetCell(position.Value() + DirectionExtensions.ToOffset(TeamExtensions.ToSide(view.GetState().Team)) * step);
				if (cell.HasValue() && cell.Value().Reference.HasValue() && cell.Value().Reference.Value().GetState().Team != actor.GetTeam())
				{
					return RuleResult.Allowed;
				}
			}
			return RuleResult.Denied;
		});
	}

	/// <summary>
	/// Same scan as ClearLineRule, but it starts from the actor's own board edge, in the row given
	/// by an IndexKey. The start column is 0 for LeftTeam and BoardSize.X - 1 otherwise. The loop
	/// begins at step 1, so the edge cell itself never counts. A target that is not an IndexKey is
	/// Denied.
	/// </summary>
	public static Token ClearLineRuleFromEdge(int range)
	{
		return new Token((grid, actor, args) =>
		{
			IndexKey key = args.Targets[0] as IndexKey;
			if (key == null)
			{
				return RuleResult.Denied;
			}
			GridPoint start = new GridPoint(actor.GetTeam() == Team.LeftTeam ? 0 : GameConfig.BoardSize.X - 1, key.Index);
			GridPoint direction = DirectionExtensions.ToOffset(TeamExtensions.ToSide(actor.GetTeam()));
			for (int step = 1; step < range; step++)
			{
				ItemQueue<ResourceHolder> cell = grid.GetCell(start + direction * step);
				if (cell.HasValue() && cell.Value().Reference.HasValue() && cell.Value().Reference.Value().GetState().Team != actor.GetTeam())
				{
					return RuleResult.Allowed;
				}
			}
			return RuleResult.Denied;
		});
	}

	/// <summary>
	/// Builds the left-team variant, with activity shown and no highlight or alternate, through the
	/// cache.
	/// </summary>
	public Scene BuildDefaultScene(RenderMode mode)
	{
		return BuildCachedScene(mode, Team.LeftTeam, true, false, false);
	}

	/// <summary>
	/// Returns the scene for this unit and these arguments, building and storing it on first use.
	/// Only RightTeam flips the drawing. Inline and Tooltip scenes ignore team and flags but are
	/// still stored separately for each combination. A mode outside the four cases stores nothing,
	/// so the final lookup throws KeyNotFoundException.
	/// </summary>
	public Scene BuildCachedScene(RenderMode mode, Team team, bool showActivity, bool highlight, bool alternate)
	{
		Tuple<Unit, RenderMode, Team, bool, bool, bool> key = Tuple.Create(this, mode, team, showActivity, highlight, alternate);
		if (!sceneCache.ContainsKey(key))
		{
			switch (mode)
			{
				case RenderMode.Inline:
					sceneCache[key] = BuildInlineScene();
					break;
				case RenderMode.Compact:
					sceneCache[key] = BuildCompactCard(team == Team.RightTeam, showActivity, highlight);
					break;
				case RenderMode.Card:
					sceneCache[key] = BuildFullCard(team == Team.RightTeam, alternate, showActivity, highlight);
					break;
				case RenderMode.Tooltip:
					sceneCache[key] = BuildTooltip();
					break;
			}
		}
		return sceneCache[key];
	}

	/// <summary>
	/// For Infantry and Ironclad, alternate wins over flipped: when both are set and both
	/// animations exist, the alternate one is used. Each case falls through to State.Animation when
	/// its animation is absent. Parts use the flipped sprite only when flipped and one exists.
	/// Every other class gets the empty animation.
	/// </summary>
	public IAnimatableType<Sprite> ChooseAnimatable(bool flipped, bool alternate)
	{
		switch (Category)
		{
			case UnitClass.Infantry:
			case UnitClass.Ironclad:
				if (alternate && State.AltAnimation.HasValue())
				{
					return State.AltAnimation.Value();
				}
				if (flipped && State.FlippedAnimation.HasValue())
				{
					return State.FlippedAnimation.Value();
				}
				return State.Animation;
			case UnitClass.Part:
				if (!flipped || !Stats.FlippedSprite.HasValue())
				{
					return Stats.DefaultSprite;
				}
				return Stats.FlippedSprite.Value();
			default:
				return SceneBuilder.EmptyAnimation;
		}
	}

	/// <summary>
	/// Builds a controller for Infantry and Ironclad units only, and returns empty otherwise.
	/// Ironclads also get the overlay animation at the Secondary hotspot, but only when their
	/// animation defines that hotspot.
	/// </summary>
	public ItemQueue<IAnimationController> BuildIconSet(bool flipped, bool alternate)
	{
		if (Category == UnitClass.Ironclad)
		{
			IAnimatableType<Sprite> animatable = ChooseAnimatable(flipped, alternate);
			IAnimationController controller = new IAnimationController(animatable.Create(null));
			if (controller.HasHotspot(HotspotKind.Secondary))
			{
				controller.Attach(HotspotKind.Secondary, State.OverlayAnimation.Create(null), true);
			}
			return (ItemQueue<IAnimationController>)controller;
		}
		if (Category == UnitClass.Infantry)
		{
			IAnimatableType<Sprite> animatable = ChooseAnimatable(flipped, alternate);
			IAnimationController controller = new IAnimationController(animatable.Create(null));
			return (ItemQueue<IAnimationController>)controller;
		}
		return (ItemQueue<IAnimationController>)Maybe.Empty;
	}

	/// <summary>
	/// Draws one frame of the unit's sprite, sampled at time 0. For Ironclads, front is attached at
	/// the Primary hotspot and back at the Secondary one. Each is built by a recursive call with
	/// empty front and back, so nesting stops one level down. Without a back, the overlay animation
	/// fills the Secondary hotspot. Other classes ignore front and back.
	/// </summary>
	public Scene BuildSpriteScene(bool flipped, bool alternate, ItemQueue<Unit> front, ItemQueue<Unit> back)
	{
		IAnimatableType<Sprite> animatable = SpriteOverride.HasValue() ? Labels.FromSprite(SpriteOverride.Value()) : ChooseAnimatable(flipped, alternate);
		IAnimationController controller = new IAnimationController(animatable.Create(null));
		if (Category == UnitClass.Ironclad)
		{
			if (front.HasValue())
			{
				Scene frontScene = front.Value().BuildSpriteScene(flipped, alternate, (ItemQueue<Unit>)Maybe.Empty, (ItemQueue<Unit>)Maybe.Empty);
				controller.Attach(HotspotKind.Primary, Labels.FromAnimatable(frontScene.AsAnimatable()), false);
			}
			if (back.HasValue())
			{
				Scene backScene = back.Value().BuildSpriteScene(flipped, alternate, (ItemQueue<Unit>)Maybe.Empty, (ItemQueue<Unit>)Maybe.Empty);
				controller.Attach(HotspotKind.Secondary, Labels.FromAnimatable(backScene.AsAnimatable()), true);
			}
			else
			{
				controller.Attach(HotspotKind.Secondary, State.OverlayAnimation.Create(null), true);
			}
		}
		return (Scene)controller.GetAt(0f);
	}

	/// <summary>
	/// Picks a localized format by event type and fills slot 0 with the count, raised to at least
	/// 1, so a count of 0 prints as 1. Attacks use different wording for aggressive units. An event
	/// type not listed leaves the format, and so the result, empty.
	/// </summary>
	private string BuildActivityText()
	{
		if (!Activity.HasValue())
		{
			return string.Empty;
		}
		string format = string.Empty;
		switch (Activity.Value().EventType)
		{
			case GameEventType.UnitDeployed:
				format = LocalizedStrings.Translate(StringTable.Get(-160788658), null);
				break;
			case GameEventType.UnitCapturesFlag:
				format = LocalizedStrings.Translate(StringTable.Get(-160788732), null);
				break;
			case GameEventType.UnitAttacksOtherUnit:
				format = Stats.IsAggressive ? LocalizedStrings.Translate(StringTable.Get(-160788834), null) : LocalizedStrings.Translate(StringTable.Get(-160788800), null);
				break;
			case GameEventType.UnitKillsOtherUnitWithTrample:
				format = LocalizedStrings.Translate(StringTable.Get(-160788899), null);
				break;
			case GameEventType.UnitScoresVictoryPointsByWalkingOff:
				format = LocalizedStrings.Translate(StringTable.Get(-160788975), null);
				break;
			case GameEventType.UnitKilled:
				format = LocalizedStrings.Translate(StringTable.Get(-160789067), null);
				break;
			case GameEventType.UnitReloads:
				format = LocalizedStrings.Translate(StringTable.Get(-160789136), null);
				break;
		}
		int count = Math.Max(1, Activity.Value().Count);
		return string.Format(format, count);
	}

	/// <summary>
	/// Picks a format per event type, with separate strings for Card mode and the other modes, then
	/// returns a dynamic scene. Its callback reads the level's event count for this unit each time
	/// it runs, so a cached card still shows live progress. The marker shows complete only when the
	/// tally equals the target: with a target of 3, a tally of 2 shows pending and 3 shows
	/// complete.
	/// </summary>
	private Scene BuildActivityScene(RenderMode mode)
	{
		if (!Activity.HasValue())
		{
			return Scene.Empty;
		}
		string format = string.Empty;
		switch (Activity.Value().EventType)
		{
			case GameEventType.UnitDeployed:
				format = mode == RenderMode.Card ? LocalizedStrings.Translate(StringTable.Get(-160789217), null) : LocalizedStrings.Translate(StringTable.Get(-160789196), null);
				break;
			case GameEventType.UnitCapturesFlag:
				format = mode == RenderMode.Card ? LocalizedStrings.Translate(StringTable.Get(-160789308), null) : LocalizedStrings.Translate(StringTable.Get(-160789252), null);
				break;
			case GameEventType.UnitAttacksOtherUnit:
				format = Stats.IsAggressive
					? (mode == RenderMode.Card ? LocalizedStrings.Translate(StringTable.Get(-160789387), null) : LocalizedStrings.Translate(StringTable.Get(-160789400), null))
					: (mode == RenderMode.Card ? LocalizedStrings.Translate(StringTable.Get(-160789363), null) : LocalizedStrings.Translate(StringTable.Get(-160789342), null));
				break;
			case GameEventType.UnitKillsOtherUnitWithTrample:
				format = mode == RenderMode.Card ? LocalizedStrings.Translate(StringTable.Get(-160789447), null) : LocalizedStrings.Translate(StringTable.Get(-160789423), null);
				break;
			case GameEventType.UnitScoresVictoryPointsByWalkingOff:
				format = mode == RenderMode.Card ? LocalizedStrings.Translate(StringTable.Get(-160789510), null) : LocalizedStrings.Translate(StringTable.Get(-160789483), null);
				break;
			case GameEventType.UnitKilled:
				format = mode == RenderMode.Card ? LocalizedStrings.Translate(StringTable.Get(-160789569), null) : LocalizedStrings.Translate(StringTable.Get(-160789543), null);
				break;
			case GameEventType.UnitReloads:
				format = mode == RenderMode.Card ? LocalizedStrings.Translate(StringTable.Get(-160789662), null) : LocalizedStrings.Translate(StringTable.Get(-160789605), null);
				break;
		}
		// Target count, raised to at least 1 as in BuildActivityText.
		int expectedValue = Math.Max(1, Activity.Value().Count);
		Scene pin = Scene.Pushpin(PushpinAnchor, default(Vector2));
		return Scene.Dynamic(() =>
		{
			int current = 0;
			// Without a loaded level the tally stays 0; with one, a unit absent from EventCounts
			// also reads 0.
			if (GameState.Level != null)
			{
				ItemQueue<int> tally = MathUtil.TryGet<Unit, int>(GameState.Level.GetStats().EventCounts, this);
				current = tally.ValueOr(0);
			}
			Scene marker = (Scene)(current == expectedValue ? GameSprites.Interface.Card.TallyComplete : GameSprites.Interface.Card.TallyPending);
			// The row is a pushpin with the tally marker, then the prefixed format, whose slot 0
			// is the target and slot 1 the current tally.
			return Scene.Row(RowAlignment.Top, 0f, new Scene[]
			{
				Scene.Group(new Scene[] { pin, marker }),
				Scene.Text(string.Format(StringTable.Get(-160761147) + format, expectedValue, current), SpriteSheet.Frame04, TextAlign.None, 1024).WithColor(InkColor)
			});
		});
	}

	/// <summary>
	/// Stacks sections 10 units apart in a 325-wide column, all in black text. The order is:
	/// faction header with a divider when a faction is set; the description; a heading and text
	/// pair for each detailed description line; activity; the attachment with its own divider; a
	/// divider that always appears; then the quote.
	/// </summary>
	private Scene BuildTooltip()
	{
		int width = 325;
		List<Scene> rows = new List<Scene>();
		if (Faction != ItemKind2.None)
		{
			rows.Add(Scene.Row(RowAlignment.Center, 0f, new Scene[]
			{
				Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160789693), null), SpriteSheet.Frame33, TextAlign.Left, width).WithColor(Color4.Black()),
				Scene.Space(5f, 1f),
				Scene.Text(FactionName(Faction), SpriteSheet.Frame32, TextAlign.Left, width).WithColor(Color4.Black()),
				Scene.Space(8f, 1f),
				FactionBadgeScene(Faction)
			}));
			rows.Add(SceneBuilder2.ScaleToWidth((Scene)GameSprites.Scenes.Menus.Tooltip.Divider, width));
		}
		if (Description != string.Empty)
		{
			rows.Add(Scene.Text(Description, NoteHighlighted ? SpriteSheet.Frame33 : SpriteSheet.Frame32, TextAlign.Left, width).WithColor(Color4.Black()));
		}
		foreach (Tuple<string, string> line in DescriptionLines(true))
		{
			rows.Add(Scene.Column(Alignment.Left, 0f, new Scene[]
			{
				Scene.Text(line.Item1.ToUpper(CultureInfo.CurrentCulture), SpriteSheet.Frame33, TextAlign.Left, width).WithColor(Color4.Black()),
				Scene.Text(line.Item2, SpriteSheet.Frame32, TextAlign.Left, width).WithColor(Color4.Black())
			}));
		}
		if (Activity.HasValue())
		{
			Scene activity = Scene.Column(Alignment.Left, 0f, new Scene[]
			{
				Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160789678), null), SpriteSheet.Frame33, TextAlign.None, 1024).WithColor(Color4.Black()),
				Scene.Text(BuildActivityText(), SpriteSheet.Frame32, TextAlign.Left, width).WithColor(Color4.Black())
			});
			rows.Add(activity);
		}
		if (Attachment.HasValue())
		{
			rows.Add(SceneBuilder2.ScaleToWidth((Scene)GameSprites.Scenes.Menus.Tooltip.Divider, width));
			rows.Add(Scene.Column(Alignment.Left, 0f, new Scene[]
			{
				Scene.Text(string.Format(LocalizedStrings.Translate(StringTable.Get(-160789725), null), Attachment.Value().SpriteName.ToUpper(CultureInfo.CurrentCulture)), SpriteSheet.Frame33, TextAlign.Left, width).WithColor(Color4.Black()),
				Scene.Text(Attachment.Value().Text, SpriteSheet.Frame32, TextAlign.Left, width).WithColor(Color4.Black())
			}));
		}
		rows.Add(SceneBuilder2.ScaleToWidth((Scene)GameSprites.Scenes.Menus.Tooltip.Divider, width));
		if (Quote != string.Empty)
		{
			Scene quote = Scene.Text(Quote, SpriteSheet.Frame36, TextAlign.Left, width).WithColor(Color4.Black());
			if (QuoteAuthor != string.Empty)
			{
				// The author line is right-aligned in a full-width space of its own height and
				// hung 8 units below the quote.
				Scene author = Scene.Text(StringTable.Get(-160789754) + QuoteAuthor, SpriteSheet.Frame36, TextAlign.Right, width).WithColor(Color4.Black());
				author = Scene.Space(width, (float)(int)author.Bounds.Height()).AddAt(Anchor.Right | Anchor.Inner, 0, author);
				quote = quote.AddAt(Anchor.Bottom, 8, author);
			}
			rows.Add(quote);
		}
		return Scene.Column(Alignment.Left, 10f, rows);
	}

	/// <summary>
	/// Hands this unit to the shared message renderer.
	/// </summary>
	private Scene BuildInlineScene()
	{
		return GameState.Messages.Render(this);
	}

	/// <summary>
	/// Unflipped cards read ArtByFaction; flipped cards try ArtByFactionAlt first. The fallback
	/// lookup runs in both cases, so a faction absent from ArtByFaction throws even when it has an
	/// alternate entry.
	/// </summary>
	private UnitArt SelectArt(bool flipped)
	{
		if (!flipped)
		{
			return ArtByFaction[Faction];
		}
		return MathUtil.TryGet<ItemKind2, UnitArt>(ArtByFactionAlt, Faction).ValueOr(ArtByFaction[Faction]);
	}

	/// <summary>
	/// Composes the full card from back to front: background; backdrop with sprite or portrait;
	/// border; rotated class label; optional cost; footer fill; stats; upper-cased name; body
	/// column; and finally the class frame on top. portraitBottom and textTop split picture from
	/// text for each class. Classes outside the switch keep 0 for both, an empty label and no
	/// frame. The value 105 is the horizontal centre shared by sprite, backdrop, fill and name.
	/// </summary>
	private Scene BuildFullCard(bool flipped, bool alternate, bool showActivity, bool highlight)
	{
		Scene card = Scene.Empty;
		Scene stats = Scene.Empty;
		string label = string.Empty;
		int portraitBottom = 0;
		int textTop = 0;
		Scene frame = Scene.Empty;
		// ArtOverride wins over faction art, but an elite ironclad replaces either one with
		// ArtGuard below.
		UnitArt art = ArtOverride.ValueOr(SelectArt(flipped));
		switch (Category)
		{
			case UnitClass.Action:
				portraitBottom = 170;
				textTop = 258;
				label = LocalizedStrings.Translate(StringTable.Get(-160789729), null);
				frame = GameSprites.Interface.Card.ActionFrame.Scene;
				break;
			// Infantry show one label for a negative bonus and another for zero or more, with the
			// absolute value beside it. A bonus of -2 shows the negative label and 2. The health
			// line is added after either panel, even when SkipDetails is set.
			case UnitClass.Infantry:
				portraitBottom = 121;
				textTop = 209;
				label = LocalizedStrings.Translate(StringTable.Get(-160789744), null);
				frame = GameSprites.Interface.Card.SmallFrame.Scene;
				if (SkipDetails)
				{
					stats = Scene.Group(new Scene[] { GameSprites.Interface.Card.Panels.InfantryStatsPlain.Scene.Translate(11f, 216f, 0f) });
				}
				else
				{
					string bonusLabel = Stats.Bonus < 0 ? LocalizedStrings.Translate(StringTable.Get(-160789772), null) : LocalizedStrings.Translate(StringTable.Get(-160789789), null);
					stats = Scene.Group(new Scene[]
					{
						GameSprites.Interface.Card.Panels.InfantryStats.Scene.Translate(11f, 216f, 0f),
						Scene.Text(bonusLabel, SpriteSheet.Frame01, TextAlign.None, 1024).WithColor(InkColor).SetOrigin(Anchor.Left, 0f).Translate(16f, 253f, 0f),
						Scene.Text(Math.Abs(Stats.Bonus).ToString(), SpriteSheet.Frame02, TextAlign.None, 1024).WithColor(InkColor).SetOrigin(Anchor.Right, 0f).Translate(87f, 253f, 0f),
						Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160789818), null), SpriteSheet.Frame01, TextAlign.None, 1024).WithColor(InkColor).SetOrigin(Anchor.Top, 0f).Rotate((Angle)90f).Translate(99f, 240f, 0f),
						Stats.Banner.GetScene().Scale((float)(flipped ? -1 : 1), 1f, false).Center().Translate(154f, 240f, 0f)
					});
				}
				stats = stats.Add(Scene.Group(new Scene[]
				{
					Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160789798), null), SpriteSheet.Frame01, TextAlign.None, 1024).WithColor(InkColor).SetOrigin(Anchor.Left, 0f).Translate(16f, 227f, 0f),
					Scene.Text(State.Health.ToString(), SpriteSheet.Frame02, TextAlign.None, 1024).WithColor(InkColor).SetOrigin(Anchor.Right, 0f).Translate(87f, 226f, 0f)
				}));
				break;
			// Elite ironclads get a taller portrait area (180 instead of 146), the elite frame and
			// ArtGuard. The health and armor panel is the same either way.
			case UnitClass.Ironclad:
				portraitBottom = 146;
				textTop = 234;
				label = LocalizedStrings.Translate(StringTable.Get(-160789841), null);
				frame = GameSprites.Interface.Card.IroncladFrame.Scene;
				if (State.IsElite)
				{
					portraitBottom = 180;
					frame = GameSprites.Interface.Card.EliteFrame.Scene;
					art = ArtGuard;
				}
				stats = Scene.Group(new Scene[]
				{
					GameSprites.Interface.Card.Panels.IroncladStats.Scene.Translate(12f, 242f, 0f),
					Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160789798), null), SpriteSheet.Frame01, TextAlign.None, 1024).WithColor(InkColor).MoveBoundRegionTo(Anchor.Left, new Vector2(16f, 253f), 0f),
					Scene.Text(State.Health.ToString(), SpriteSheet.Frame02, TextAlign.None, 1024).WithColor(InkColor).MoveBoundRegionTo(Anchor.Right, new Vector2(98f, 252f), 0f),
					Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160763891), null), SpriteSheet.Frame01, TextAlign.None, 1024).WithColor(InkColor).MoveBoundRegionTo(Anchor.Left, new Vector2(112f, 253f), 0f),
					Scene.Text(State.Armor.ToString(), SpriteSheet.Frame02, TextAlign.None, 1024).WithColor(InkColor).MoveBoundRegionTo(Anchor.Right, new Vector2(194f, 252f), 0f)
				});
				break;
			// Armor parts get a label and frame but no stats. Weapon parts get a stats panel
			// unless SkipDetails is set, with the bonus rows only when Bonus is not zero.
			case UnitClass.Part:
				if (Stats.Slot == SlotKind.Armor)
				{
					portraitBottom = 121;
					textTop = 209;
					label = LocalizedStrings.Translate(StringTable.Get(-160789826), null);
					frame = GameSprites.Interface.Card.SmallFrame.Scene;
				}
				else
				{
					portraitBottom = 121;
					textTop = 209;
					label = LocalizedStrings.Translate(StringTable.Get(-160789876), null);
					frame = GameSprites.Interface.Card.SmallFrame.Scene;
					if (!SkipDetails)
					{
						if (Stats.Bonus == 0)
						{
							stats = Scene.Group(new Scene[]
							{
								GameSprites.Interface.Card.Panels.WeaponStats.Scene.Translate(11f, 216f, 0f),
								Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160789818), null), SpriteSheet.Frame01, TextAlign.None, 1024).WithColor(InkColor).SetOrigin(Anchor.Top, 0f).Rotate((Angle)90f).Translate(99f, 240f, 0f),
								Stats.Banner.GetScene().Scale((float)(flipped ? -1 : 1), 1f, false).Center().Translate(154f, 240f, 0f)
							});
						}
						else
						{
							string bonusLabel = Stats.Bonus < 0 ? LocalizedStrings.Translate(StringTable.Get(-160789772), null) : LocalizedStrings.Translate(StringTable.Get(-160789789), null);
							stats = Scene.Group(new Scene[]
							{
								GameSprites.Interface.Card.Panels.WeaponBonusStats.Scene.Translate(11f, 216f, 0f),
								Scene.Text(bonusLabel, SpriteSheet.Frame01, TextAlign.None, 1024).WithColor(InkColor).SetOrigin(Anchor.Left, 0f).Translate(16f, 240f, 0f),
								Scene.Text(Math.Abs(Stats.Bonus).ToString(), SpriteSheet.Frame02, TextAlign.None, 1024).WithColor(InkColor).SetOrigin(Anchor.Right, 0f).Translate(87f, 239f, 0f),
								Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160789818), null), SpriteSheet.Frame01, TextAlign.None, 1024).WithColor(InkColor).SetOrigin(Anchor.Top, 0f).Rotate((Angle)90f).Translate(99f, 240f, 0f),
								Stats.Banner.GetScene().Scale((float)(flipped ? -1 : 1), 1f, false).Center().Translate(154f, 240f, 0f)
							});
						}
					}
				}
				break;
		}

		card = GameSprites.Interface.Card.Background.Scene;
		if (Category == UnitClass.Infantry || Category == UnitClass.Ironclad)
		{
			// Combines the shadow, at GameConfig.MinScale opacity, with the sprite, and mirrors
			// both when flipped. The result is centred on x 105 by its own bounds and moved down
			// to portraitBottom - 25, shifted by State.Nudge. With portraitBottom 146 and no
			// nudge, the vertical shift is 121.
			Scene sprite = State.Shadow.WithOrigin(HotspotKind.Default2).WithAlpha(GameConfig.MinScale).Add(BuildSpriteScene(flipped, alternate, (ItemQueue<Unit>)Maybe.Empty, (ItemQueue<Unit>)Maybe.Empty)).Scale((float)(flipped ? -1 : 1), 1f, false);
			float centerX = (sprite.Bounds.Left() + sprite.Bounds.Right()) / 2f;
			sprite = sprite.Translate(105f - centerX + State.Nudge.X, portraitBottom - 25 + State.Nudge.Y, 0f);
			// The backdrop is portraitBottom - 2 tall, bottom-anchored at portraitBottom and drawn
			// at 95% opacity. For infantry it is 119 tall and ends at 121.
			FloatRect backdropRect = new FloatRect(0f, 0f, art.UnitBackdrop.Scene.Bounds.Width(), (float)(portraitBottom - 2));
			Scene backdrop = Scene.Quad(backdropRect, backdropRect, art.UnitBackdrop.Textures[0]).SetOrigin(Anchor.Bottom, 0f).Translate(105f, (float)portraitBottom, 0f).WithAlpha(0.95f);
			card = card.Add(backdrop).Add(sprite);
		}
		else if (Category == UnitClass.Part)
		{
			Scene sprite = BuildSpriteScene(flipped, alternate, (ItemQueue<Unit>)Maybe.Empty, (ItemQueue<Unit>)Maybe.Empty).Scale((float)(flipped ? -1 : 1), 1f, false);
			// A black copy at half opacity, 3 units lower, sits behind the part sprite as a drop
			// shadow. The pair is then centred on (105, portraitBottom / 2).
			sprite = sprite.WithColor(Color4.Black()).WithAlpha(0.5f).Translate(0f, 3f, 0f).Add(sprite);
			Vector2 center = new Vector2((sprite.Bounds.Left() + sprite.Bounds.Right()) / 2f, (sprite.Bounds.Top() + sprite.Bounds.Bottom()) / 2f);
			sprite = sprite.Translate(105f - center.X, portraitBottom / 2 - center.Y, 0f);
			FloatRect backdropRect = new FloatRect(0f, 0f, art.PartBackdrop.Scene.Bounds.Width(), (float)(portraitBottom - 2));
			Scene backdrop = Scene.Quad(backdropRect, backdropRect, art.PartBackdrop.Textures[0]).SetOrigin(Anchor.Bottom, 0f).Translate(105f, (float)portraitBottom, 0f).WithAlpha(0.95f);
			card = card.Add(backdrop).Add(PortraitFlipped ? Portrait : sprite);
		}
		else
		{
			card = card.Add(Portrait.Translate(2f, 1f, 0f));
		}
		card = card.Add((Scene)art.Border);

		Scene title = Scene.Text(label, SpriteSheet.Frame04, TextAlign.None, 1024);
		// The label is drawn twice: a black copy offset by (-1, 1) under the highlight-coloured
		// one. The pair is then rotated 90 degrees and pinned by its top-right corner to (200,
		// 11).
		title = title.WithColor(Color4.Black()).Translate(-1f, 1f, 0f).Add(title.WithColor(HighlightColor));
		card = card.Add(title.Rotate((Angle)90f).MoveTopRightTo(new Vector2(200f, 11f)));
		if (Cost.HasValue())
		{
			Scene cost = Scene.Text(Cost.Value().ToString(), SpriteSheet.Frame03, TextAlign.None, 1024).AddAt(Anchor.Bottom, -5, Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160789859), null), SpriteSheet.Frame04, TextAlign.None, 1024));
			// The cost gets the same treatment with a (1, 1) offset, and sits with its caption
			// below it at (186, 6).
			cost = cost.WithColor(Color4.Black()).Translate(1f, 1f, 0f).Add(cost.WithColor(HighlightColor));
			card = card.Add(cost.MoveTopRightTo(new Vector2(186f, 6f)));
		}

		// The footer fill runs from textTop down to 3 above the background's bottom edge.
		int fillHeight = (int)GameSprites.Interface.Card.Background.Scene.Bounds.Height() - textTop - 3;
		Scene fill = Scene.Quad(new FloatRect(0f, 0f, art.FooterTexture.Size.X, (float)fillHeight), new FloatRect(0f, 0f, art.FooterTexture.Size.X, (float)fillHeight), art.FooterTexture);
		card = card.Add(fill.SetOrigin(Anchor.Top, 0f).Translate(105f, (float)textTop, 0f)).Add(stats);
		card = card.Add(Scene.Text(Name.ToUpper(CultureInfo.CurrentCulture), SpriteSheet.Frame08, TextAlign.Center, 185).WithColor(InkColor).AddAt(Anchor.Bottom, 0, (Scene)GameSprites.Interface.Card.TitleRule).SetOrigin(Anchor.Top, 0f).Translate(105f, (float)(portraitBottom + 4), 0f));

		Scene body = Scene.Empty;
		// Each body part is appended below the previous one, left-aligned, with a 3-unit gap.
		Anchor stack = Anchor.Bottom | Anchor.Left | Anchor.Edge | Anchor.Inner;
		if (Description.Length > 0)
		{
			body = body.AddAt(stack, 3, Scene.Text(Description, NoteHighlighted ? SpriteSheet.Frame05 : SpriteSheet.Frame04, TextAlign.None, 185).WithColor(InkColor));
		}
		IEnumerable<Tuple<string, string>> lines = DescriptionLines(false);
		if (!HideTooltips && lines.Count() > 0)
		{
			// Only the heading of each description line is kept, joined with a separator string.
			string keywords = string.Join(StringTable.Get(-160773914), lines.Select(line => line.Item1));
			body = body.AddAt(stack, 3, Scene.Text(keywords, SpriteSheet.Frame05, TextAlign.None, 185).WithColor(InkColor));
		}
		if (Activity.HasValue() && showActivity)
		{
			body = body.AddAt(stack, 3, BuildActivityScene(RenderMode.Card));
		}
		if (Quote.Length > 0)
		{
			Scene quote = Scene.Column(Alignment.Center, 0f, new Scene[] { Scene.Text(Quote, SpriteSheet.Frame07, TextAlign.None, 185).WithColor(FadedWhite) });
			if (QuoteAuthor != string.Empty)
			{
				Scene author = Scene.Text(StringTable.Get(-160789754) + QuoteAuthor, SpriteSheet.Frame07, TextAlign.Right, 185).WithColor(FadedWhite);
				author = Scene.Space(185f, (float)(int)author.Bounds.Height()).AddAt(Anchor.Right | Anchor.Inner, 0, author);
				quote = quote.AddAt(stack, 0, author);
			}
			body = body.AddAt(stack, 3, quote);
		}
		// The body's left edge goes to x 12, and its vertical origin to the midpoint of
		// portraitBottom and textTop plus 11. For infantry, with integer division, that is (121 +
		// 209) / 2 + 11 = 176.
		card = card.Add(body.SetOrigin(Anchor.Left, 0f).Translate(12f, (float)((portraitBottom + textTop) / 2 + 11), 0f));
		card = card.Add(frame);
		return card;
	}

	/// <summary>
	/// Builds the small panel: a 145-wide body of description, keywords and optional activity,
	/// framed by BuildFrame with the unit's name and footer. Class None gives an empty scene,
	/// though the body is built first. Only Infantry and weapon parts get a stat line; &amp;&amp;
	/// binds tighter than ||, so armor parts get none.
	/// </summary>
	private Scene BuildCompactCard(bool flipped, bool showActivity, bool highlight)
	{
		UnitArt art = SelectArt(flipped);
		Scene body = Scene.Empty;
		Anchor stack = Anchor.Bottom | Anchor.Left | Anchor.Edge | Anchor.Inner;
		if (Description.Length > 0)
		{
			body = body.AddAt(stack, 3, Scene.Text(Description, NoteHighlighted ? SpriteSheet.Frame05 : SpriteSheet.Frame04, TextAlign.None, 145).WithColor(InkColor));
		}
		IEnumerable<Tuple<string, string>> lines = DescriptionLines(false);
		if (!HideTooltips && lines.Count() > 0)
		{
			string keywords = string.Join(StringTable.Get(-160773914), lines.Select(line => line.Item1));
			body = body.AddAt(stack, 3, Scene.Text(keywords, SpriteSheet.Frame05, TextAlign.None, 145).WithColor(InkColor));
		}
		if (Activity.HasValue() && showActivity)
		{
			body = body.AddAt(stack, 3, BuildActivityScene(RenderMode.Compact));
		}
		if (Category == UnitClass.None)
		{
			return Scene.Empty;
		}
		ItemQueue<Scene> statLine = (ItemQueue<Scene>)Maybe.Empty;
		if (Category == UnitClass.Infantry || Category == UnitClass.Part && Stats.Slot == SlotKind.Weapon)
		{
			string bonusLabel = Stats.Bonus < 0 ? LocalizedStrings.Translate(StringTable.Get(-160789772), null) : LocalizedStrings.Translate(StringTable.Get(-160789789), null);
			// A 90 by 21 strip, with the bonus label at the left and its absolute value
			// right-aligned at x 86.
			statLine = (ItemQueue<Scene>)Scene.Space(90f, 21f)
				.Add(Scene.Text(bonusLabel, SpriteSheet.Frame01, TextAlign.None, 1024).SetOrigin(Anchor.Left, 0f).Translate(6f, 8f, 0f))
				.Add(Scene.Text(Math.Abs(Stats.Bonus).ToString(), SpriteSheet.Frame02, TextAlign.None, 1024).SetOrigin(Anchor.Right, 0f).Translate(86f, 7f, 0f))
				.WithColor(InkColor);
		}
		return BuildFrame(Name, body, statLine, art.FooterTexture);
	}

	/// <summary>
	/// Wraps a title and a body in the tooltip panel. The heading is centred at x 82. A scaled
	/// title rule and a 2-unit gap are added only when the body has height. The top cap goes above,
	/// and the bottom cap below, which holds the stat line when one is given. The panel is laid
	/// over a shadow 3 shorter than itself, shifted by (-1, 8), with a footer strip along the
	/// shadow's bottom-left.
	/// </summary>
	public static Scene BuildFrame(string title, Scene body, ItemQueue<Scene> statLine, Texture footer)
	{
		int gap = 0;
		Scene heading = Scene.Text(title.ToUpper(CultureInfo.CurrentCulture), SpriteSheet.Frame08, TextAlign.Center, 145).WithColor(InkColor);
		if (body.Bounds.Height() > 0f)
		{
			heading = heading.AddAt(Anchor.Bottom, 0, GameSprites.Interface.Card.TitleRule.Scene.Scale(0.77f, 1f, false));
			gap = 2;
		}
		// For example, a heading 20 tall including its rule and a body 40 tall give 20 + 40 + 2 =
		// 62, and the body quad is drawn one taller, at 63.
		float height = heading.Bounds.Height() + body.Bounds.Height() + gap;
		Scene panel = Scene.Quad(
			new FloatRect(0f, 0f, GameSprites.Interface.Tooltip.Body.Scene.Bounds.Width(), height + 1f),
			new FloatRect(0f, 0f, GameSprites.Interface.Tooltip.Body.Scene.Bounds.Width(), height + 1f),
			GameSprites.Interface.Tooltip.Body.Textures[0]);
		panel = panel.Add(heading.SetOrigin(Anchor.Top, 0f).Translate(82f, 0f, 0f)).Add(body.SetOrigin(Anchor.Top | Anchor.Left, 0f).Translate(10f, heading.Bounds.Height() + gap, 0f)).AddAt(Anchor.Top, 0, (Scene)GameSprites.Interface.Tooltip.TopCap);
		int footerHeight;
		if (statLine.HasValue())
		{
			Scene cap = GameSprites.Interface.Tooltip.BottomCapWithStats.Scene.Add(statLine.Value().Center().Translate(81f, 21f, 0f));
			panel = panel.AddAt(Anchor.Bottom, 0, cap);
			// The footer height matches the chosen cap, 31 with the stat line and 10 without, and
			// sets the height of the footer strip below.
			footerHeight = 31;
		}
		else
		{
			panel = panel.AddAt(Anchor.Bottom, 0, (Scene)GameSprites.Interface.Tooltip.BottomCap);
			footerHeight = 10;
		}
		Scene shadow = Scene.Quad(
			new FloatRect(0f, 0f, GameSprites.Interface.Tooltip.Shadow.Scene.Bounds.Width(), panel.Bounds.Height() - 3f),
			new FloatRect(0f, 0f, GameSprites.Interface.Tooltip.Shadow.Scene.Bounds.Width(), panel.Bounds.Height() - 3f),
			GameSprites.Interface.Tooltip.Shadow.Textures[0]);
		// One rectangle covers the bottom footerHeight rows of the footer texture; the other is
		// the same height at 0.8 of the texture's width.
		Scene footerStrip = Scene.Quad(new FloatRect(0f, footer.Size.Y - footerHeight, footer.Size.X, (float)footerHeight), new FloatRect(0f, 0f, footer.Size.X * 0.8f, (float)footerHeight), footer);
		panel = shadow.Add(footerStrip.SetOrigin(Anchor.Bottom | Anchor.Left, 0f).Translate(0f, shadow.Bounds.Height(), 0f)).Add(panel.Translate(-1f, 8f, 0f));
		return panel;
	}

	/// <summary>
	/// Yields (heading, text) pairs of localized rules text. Detailed mode, used by the tooltip,
	/// first adds a class line, then a line for a parent other than the unit itself. Both modes
	/// then add a self-parent line, state lines for Infantry and Ironclad, and stat lines for Part
	/// and Infantry. Cards use only the headings.
	/// </summary>
	private IEnumerable<Tuple<string, string>> DescriptionLines(bool detailed)
	{
		if (detailed)
		{
			if (Category == UnitClass.Ironclad && !State.IsCaptured)
			{
				yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160761186), null), LocalizedStrings.Translate(StringTable.Get(-160761242), null));
			}
			else if (Category == UnitClass.Part)
			{
				yield return Stats.Slot == SlotKind.Weapon
					? Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160761385), null), LocalizedStrings.Translate(StringTable.Get(-160761436), null))
					: Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160761292), null), LocalizedStrings.Translate(StringTable.Get(-160761342), null));
			}
			else if (Category == UnitClass.Infantry)
			{
				yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160761480), null), LocalizedStrings.Translate(StringTable.Get(-160761514), null));
			}
			if (Parent.HasValue() && Parent.Value() != this)
			{
				yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160761607), null), LocalizedStrings.Translate(StringTable.Get(-160761662), null));
			}
		}
		if (Parent.Is(this))
		{
			yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160761822), null), LocalizedStrings.Translate(StringTable.Get(-160761841), null));
		}
		if (Category == UnitClass.Ironclad || Category == UnitClass.Infantry)
		{
			// A captured unit shows the captured line instead of a count line. Otherwise any count
			// other than 1, including 0, is printed in both the heading and the text.
			if (State.IsCaptured)
			{
				yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160790655), null), string.Format(LocalizedStrings.Translate(StringTable.Get(-160790640), null), new object[0]));
			}
			else if (State.Count != 1)
			{
				yield return Tuple.Create(string.Format(LocalizedStrings.Translate(StringTable.Get(-160790719), null), State.Count), string.Format(LocalizedStrings.Translate(StringTable.Get(-160790703), null), State.Count));
			}
			if (State.HasTrait1)
			{
				yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160764318), null), LocalizedStrings.Translate(StringTable.Get(-160790901), null));
			}
			if (State.Subscription.HasValue())
			{
				yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160790969), null), LocalizedStrings.Translate(StringTable.Get(-160790953), null));
			}
			if (!State.CanCounter)
			{
				yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160791060), null), LocalizedStrings.Translate(StringTable.Get(-160791052), null));
			}
			if (State.HasTrait2)
			{
				yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160791088), null), LocalizedStrings.Translate(StringTable.Get(-160791107), null));
			}
			if (State.HasTrait3)
			{
				yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160791145), null), LocalizedStrings.Translate(StringTable.Get(-160791198), null));
			}
			if (State.HasTrait4)
			{
				yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160791264), null), LocalizedStrings.Translate(StringTable.Get(-160791284), null));
			}
			if (State.HasTrait5)
			{
				yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160791320), null), LocalizedStrings.Translate(StringTable.Get(-160791305), null));
			}
			if (State.Leader.HasValue())
			{
				yield return Tuple.Create(string.Format(LocalizedStrings.Translate(StringTable.Get(-160791387), null), State.Leader.Value().Name), string.Format(LocalizedStrings.Translate(StringTable.Get(-160791370), null), State.Leader.Value().Name));
			}
		}
		// Only Part and Infantry go on to the stat lines; Ironclads stop after their state lines.
		if (Category != UnitClass.Part && Category != UnitClass.Infantry)
		{
			yield break;
		}
		if (Stats.HasTrait1)
		{
			yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160791487), null), LocalizedStrings.Translate(StringTable.Get(-160791472), null));
		}
		if (Stats.BonusA > 0)
		{
			yield return Tuple.Create(string.Format(LocalizedStrings.Translate(StringTable.Get(-160791561), null), Stats.BonusA), string.Format(LocalizedStrings.Translate(StringTable.Get(-160791612), null), Stats.BonusA));
		}
		if (Stats.Charges.HasValue())
		{
			// A single charge has its own wording. Any other value, including 0 or 3, is filled
			// into the plural strings.
			if (Stats.Charges.Value() == 1)
			{
				yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160791649), null), LocalizedStrings.Translate(StringTable.Get(-160791698), null));
			}
			else
			{
				yield return Tuple.Create(string.Format(LocalizedStrings.Translate(StringTable.Get(-160791721), null), Stats.Charges.Value()), string.Format(LocalizedStrings.Translate(StringTable.Get(-160791770), null), Stats.Charges.Value()));
			}
		}
		if (Stats.HasTrait2)
		{
			yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160791835), null), LocalizedStrings.Translate(StringTable.Get(-160791818), null));
		}
		// The modifier's sign picks the wording and its absolute value is printed, so -2 shows as
		// 2 under the negative strings. A modifier of 0 adds nothing.
		if (Stats.Modifier > 0)
		{
			yield return Tuple.Create(string.Format(LocalizedStrings.Translate(StringTable.Get(-160791966), null), Stats.Modifier), string.Format(LocalizedStrings.Translate(StringTable.Get(-160791949), null), Stats.Modifier));
		}
		else if (Stats.Modifier < 0)
		{
			yield return Tuple.Create(string.Format(LocalizedStrings.Translate(StringTable.Get(-160792049), null), Math.Abs(Stats.Modifier)), string.Format(LocalizedStrings.Translate(StringTable.Get(-160792036), null), Math.Abs(Stats.Modifier)));
		}
		if (Stats.BonusB > 0)
		{
			yield return Tuple.Create(string.Format(LocalizedStrings.Translate(StringTable.Get(-160792154), null), Stats.BonusB), string.Format(LocalizedStrings.Translate(StringTable.Get(-160792139), null), Stats.BonusB));
		}
		if (Stats.BonusC > 0)
		{
			yield return Tuple.Create(string.Format(LocalizedStrings.Translate(StringTable.Get(-160792244), null), Stats.BonusC), string.Format(LocalizedStrings.Translate(StringTable.Get(-160792230), null), Stats.BonusC));
		}
		if (Stats.HasTrait3)
		{
			yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160792294), null), LocalizedStrings.Translate(StringTable.Get(-160792341), null));
		}
		if (Stats.HasTrait4)
		{
			yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160792445), null), LocalizedStrings.Translate(StringTable.Get(-160792425), null));
		}
		if (Stats.HasTrait5)
		{
			yield return Tuple.Create(LocalizedStrings.Translate(StringTable.Get(-160792497), null), LocalizedStrings.Translate(StringTable.Get(-160792482), null));
		}
	}

	/// <summary>
	/// Faction7 shares Faction1's badge. None and unlisted values give an empty scene.
	/// </summary>
	public static Scene FactionBadgeScene(ItemKind2 faction)
	{
		switch (faction)
		{
			case ItemKind2.Faction1:
				return (Scene)GameSprites.Interface.Badges.Faction1;
			case ItemKind2.Faction7:
				return (Scene)GameSprites.Interface.Badges.Faction1;
			case ItemKind2.Faction2:
				return (Scene)GameSprites.Interface.Badges.Faction2;
			case ItemKind2.Faction3:
				return (Scene)GameSprites.Interface.Badges.Faction3;
			case ItemKind2.Faction4:
				return (Scene)GameSprites.Interface.Badges.Faction4;
			case ItemKind2.Faction5:
				return (Scene)GameSprites.Interface.Badges.Faction5;
			case ItemKind2.Faction6:
				return (Scene)GameSprites.Interface.Badges.Faction6;
			case ItemKind2.Faction8:
				return (Scene)GameSprites.Interface.Badges.Faction8;
			case ItemKind2.Faction9:
				return (Scene)GameSprites.Interface.Badges.Faction9;
			default:
				return Scene.Empty;
		}
	}

	/// <summary>
	/// Only Faction3, Faction8 and Faction9 have their own symbol; the other listed factions share
	/// the common one.
	/// </summary>
	public static Scene FactionSymbolScene(ItemKind2 faction)
	{
		switch (faction)
		{
			case ItemKind2.Faction1:
				return (Scene)GameSprites.Interface.Badges.Symbols.Common;
			case ItemKind2.Faction7:
				return (Scene)GameSprites.Interface.Badges.Symbols.Common;
			case ItemKind2.Faction2:
				return (Scene)GameSprites.Interface.Badges.Symbols.Common;
			case ItemKind2.Faction3:
				return (Scene)GameSprites.Interface.Badges.Symbols.Faction3;
			case ItemKind2.Faction4:
				return (Scene)GameSprites.Interface.Badges.Symbols.Common;
			case ItemKind2.Faction5:
				return (Scene)GameSprites.Interface.Badges.Symbols.Common;
			case ItemKind2.Faction6:
				return (Scene)GameSprites.Interface.Badges.Symbols.Common;
			case ItemKind2.Faction8:
				return (Scene)GameSprites.Interface.Badges.Symbols.Faction8;
			case ItemKind2.Faction9:
				return (Scene)GameSprites.Interface.Badges.Symbols.Faction9;
			default:
				return Scene.Empty;
		}
	}

	/// <summary>
	/// Faction7 reads the same localized name as Faction1, and unlisted values give an empty
	/// string. The tooltip only calls this when Faction is not None.
	/// </summary>
	public static string FactionName(ItemKind2 faction)
	{
		switch (faction)
		{
			case ItemKind2.Faction1:
				return LocalizedStrings.Translate(StringTable.Get(-160789870), null);
			case ItemKind2.Faction7:
				return LocalizedStrings.Translate(StringTable.Get(-160789870), null);
			case ItemKind2.Faction2:
				return LocalizedStrings.Translate(StringTable.Get(-160789911), null);
			case ItemKind2.Faction3:
				return LocalizedStrings.Translate(StringTable.Get(-160789900), null);
			case ItemKind2.Faction4:
				return LocalizedStrings.Translate(StringTable.Get(-160789948), null);
			case ItemKind2.Faction5:
				return LocalizedStrings.Translate(StringTable.Get(-160789927), null);
			case ItemKind2.Faction6:
				return LocalizedStrings.Translate(StringTable.Get(-160789974), null);
			case ItemKind2.Faction8:
				return LocalizedStrings.Translate(StringTable.Get(-160789966), null);
			case ItemKind2.Faction9:
				return LocalizedStrings.Translate(StringTable.Get(-160790009), null);
			default:
				return string.Empty;
		}
	}

	internal sealed partial class UnitStats
	{
		/// <summary>
		/// Decides the armor or weapon layout for parts and, for a plower in the Armor slot, blocks
		/// plowing heavy targets.
		/// </summary>
		public SlotKind Slot;
		/// <summary>
		/// Signed value. Cards pick the bonus label by its sign and print its absolute value.
		/// </summary>
		public int Bonus;
		public SceneReference Banner = new SceneReference(new string[] { StringTable.Get(-160792523) });
		public WeaponInfo Weapon;
		public IAnimatableType<Sprite> DefaultSprite = SceneBuilder.EmptyAnimation;
		public ItemQueue<IAnimatableType<Sprite>> FlippedSprite = (ItemQueue<IAnimatableType<Sprite>>)Maybe.Empty;
		/// <summary>
		/// In ticks at 24 per second. The default of -1 makes PreDelaySeconds return -1/24, about
		/// -0.042.
		/// </summary>
		public int StartDelay = -1;
		public int Level = 1;
		public int Cooldown;
		public Notification[] AttackTerrains = new Notification[] { SoundCues.Silence };
		public Notification[] MoveTerrains = new Notification[] { SoundCues.Silence };
		public ItemQueue<BuffKind> HitKind = (ItemQueue<BuffKind>)Maybe.Empty;
		public float Scale2 = Filter.DefaultScale;
		public bool Flag1;
		public bool HasTrait2;
		public bool HasTrait1;
		public bool Flag2;
		/// <summary>
		/// Empty adds no line. A value of 1 uses singular wording, and any other value uses the
		/// plural.
		/// </summary>
		public ItemQueue<int> Charges = (ItemQueue<int>)Maybe.Empty;
		/// <summary>
		/// Selects the alternate attack wording in activity text and activity scenes.
		/// </summary>
		public bool IsAggressive;
		public bool Flag3;
		public bool CanAttack = true;
		public bool CanMove = true;
		public MapData[] Perks = new MapData[0];
		public BuffKind DefaultHitKind = BuffKind.UnitHitGenerically;
		public int BonusA;
		public int Modifier;
		public int BonusC;
		public int BonusB;
		public bool HasTrait3;
		public bool Flag4;
		public int Value1;
		public int Value2;
		public bool Flag5;
		public bool Flag6;
		public bool Flag7;
		public bool HasTrait4;
		public bool HasTrait5;
		public int Value3;
		public bool Flag8;
		public ItemQueue<Sprite> ExtraSprite = (ItemQueue<Sprite>)Maybe.Empty;
		public int Value4;
		public bool Flag9;
		public int Value5 = 1;
		/// <summary>
		/// EvaluateMoveRule reads this from the unit filling a view's weapon slot, both for the
		/// moving view and for allied occupants.
		/// </summary>
		public bool TriggersTraps;

		public float PreDelaySeconds()
		{
			return StartDelay / 24f;
		}

		/// <summary>
		/// Same tick conversion as PreDelaySeconds: a cooldown of 12 ticks gives 0.5 seconds.
		/// </summary>
		public float CooldownSeconds()
		{
			return Cooldown / 24f;
		}
	}

	internal sealed partial class UnitState
	{
		/// <summary>
		/// Printed on full cards for Infantry and Ironclad.
		/// </summary>
		public int Health;
		/// <summary>
		/// Any value other than 1 adds a count line to the description unless the unit is captured.
		/// </summary>
		public int Count;
		public int Armor;
		public IAnimatableType<Sprite> Animation = SceneBuilder.EmptyAnimation;
		public ItemQueue<IAnimatableType<Sprite>> FlippedAnimation = (ItemQueue<IAnimatableType<Sprite>>)Maybe.Empty;
		public ItemQueue<IAnimatableType<Sprite>> AltAnimation = (ItemQueue<IAnimatableType<Sprite>>)Maybe.Empty;
		public float Factor1;
		public Combatant[] Combatants = new Combatant[0];
		public float Factor2;
		public IAnimatableType<Sprite> OverlayAnimation = GameSprites.Sprites.CharacterAnimations.Shared.Overlay;
		public IAnimatableType<Sprite> SecondaryAnimation = SceneBuilder.EmptyAnimation;
		public ItemQueue<IAnimatableType<Sprite>> SecondaryFlippedAnimation = (ItemQueue<IAnimatableType<Sprite>>)Maybe.Empty;
		public Sprite Shadow = Sprite.Empty;
		public KeyframeTrack2<SortedList<AnimationVariant, AnimationVariant>> VariantTrack = default(KeyframeTrack2<SortedList<AnimationVariant, AnimationVariant>>);
		public Vector2 Offset1 = Vector2.Zero;
		public Vector2 Offset2 = Vector2.Zero;
		public Vector2 Offset3 = Vector2.Zero;
		public Vector2 Offset4 = Vector2.Zero;
		/// <summary>
		/// ActionSeconds only reads this while OverrideTerrains is set.
		/// </summary>
		public int ActionTicks;
		/// <summary>
		/// When set, CurrentTerrain picks from this array and ActionSeconds switches to
		/// ActionTicks.
		/// </summary>
		public ItemQueue<Notification[]> OverrideTerrains = (ItemQueue<Notification[]>)Maybe.Empty;
		public ItemQueue<Notification[]> Terrains2 = (ItemQueue<Notification[]>)Maybe.Empty;
		public ItemQueue<Notification[]> Terrains3 = (ItemQueue<Notification[]>)Maybe.Empty;
		public bool Flag1;
		public bool Flag2;
		public int Value1;
		public Notification[] Terrains = new Notification[] { SoundCues.Silence };
		public Notification[] DefaultTerrains = new Notification[] { SoundCues.Silence };
		public Notification Sound1 = SoundCues.Silence;
		public ItemQueue<Notification> Sound2 = (ItemQueue<Notification>)Maybe.Empty;
		public Notification Sound3 = SoundCues.Silence;
		/// <summary>
		/// Combined with Category into the UnitKey for the timing and sound tables.
		/// </summary>
		public UnitTier Tier;
		public bool HasTrait1;
		public bool Flag3;
		/// <summary>
		/// False makes the unit an invalid plow target and adds a description line.
		/// EvaluateMoveRule reads it when the first target is an enemy this view cannot attack.
		/// </summary>
		public bool CanCounter = true;
		/// <summary>
		/// A heavy target cannot be plowed by a plower in the Armor slot.
		/// </summary>
		public bool IsHeavy;
		public bool HasTrait2;
		public int Value2;
		/// <summary>
		/// Silences CurrentTerrain and swaps the count line for the captured line in descriptions.
		/// </summary>
		public bool IsCaptured;
		public bool HasTrait3;
		public bool HasTrait4;
		public bool Flag4;
		public bool Flag5 = true;
		public bool Flag6;
		public bool HasTrait5;
		public bool Flag7;
		public bool Flag8;
		public bool Flag9;
		public bool Flag10;
		/// <summary>
		/// At most one unit on the board may share a Subscription value when spawning through
		/// MakeSpawnCondition.
		/// </summary>
		public ItemQueue<Subscriber> Subscription = (ItemQueue<Subscriber>)Maybe.Empty;
		public bool Flag11;
		/// <summary>
		/// Switches the ironclad card to the elite frame, a 180-unit portrait area and ArtGuard.
		/// </summary>
		public bool IsElite;
		public Posture Posture1 = Posture.Upright;
		public ItemQueue<BuffKind> HitKind = (ItemQueue<BuffKind>)Maybe.Empty;
		public Posture Posture2 = Posture.Upright;
		/// <summary>
		/// Added to the sprite's position on full cards after centring.
		/// </summary>
		public Vector2 Nudge = Vector2.Zero;
		public Curve MoveCurve = Easings.EaseInOutSine;
		public int Value3;
		public Dictionary<Priority, Unit> Links = new Dictionary<Priority, Unit>();
		/// <summary>
		/// Copied onto each view spawned through MakeSpawnCondition, and named in its own
		/// description line.
		/// </summary>
		public ItemQueue<Unit> Leader = (ItemQueue<Unit>)Maybe.Empty;
		public int Value4;
		public bool Flag12;
		public bool IsVisible = true;
		public bool Flag13;
		public bool Flag14;
		public int Value5;
		/// <summary>
		/// When true, spawning queues a healing wave for each filtered route whose target is
		/// Infantry.
		/// </summary>
		public bool HealsInfantryOnSpawn;
		public bool Flag15;
		public ItemQueue<TextPanel> Panel = (ItemQueue<TextPanel>)Maybe.Empty;
		public bool Flag16;

		/// <summary>
		/// Returns Terrains unless it is null, in which case it returns DefaultTerrains.
		/// </summary>
		public Notification[] GetTerrains()
		{
			return Terrains ?? DefaultTerrains;
		}

		/// <summary>
		/// Sets both arrays to the same reference, so the fallback in GetTerrains matches. Passing
		/// null makes GetTerrains return null.
		/// </summary>
		public void SetTerrains(Notification[] terrains)
		{
			Terrains = terrains;
			DefaultTerrains = terrains;
		}
	}

	internal sealed partial class ActionRecord
	{
		/// <summary>
		/// The unit this activity refers to; EnumerateParents and FindLinkedUnit follow it.
		/// </summary>
		public Unit Unit;
		/// <summary>
		/// Shown in activity text and used as the activity target, raised to at least 1.
		/// </summary>
		public int Count;
		public GameEventType EventType;
	}

	/// <summary>
	/// Key for the class-and-tier tables. As a struct without its own equality members, two keys
	/// with the same Category and Tier compare equal under the default value-type comparison.
	/// </summary>
	public struct UnitKey
	{
		public readonly UnitClass Category;
		public readonly UnitTier Tier;

		public UnitKey(UnitClass category, UnitTier tier)
		{
			Category = category;
			Tier = tier;
		}
	}

	/// <summary>
	/// Four art pieces of one card style: the border drawn over the picture, the backdrops behind
	/// unit and part sprites, and the footer texture used for the card fill and the panel footer
	/// strip.
	/// </summary>
	public sealed class UnitArt
	{
		public Sprite Border;
		public Sprite UnitBackdrop;
		public Sprite PartBackdrop;
		public Texture FooterTexture;

		public UnitArt(Sprite border, Sprite unitBackdrop, Sprite partBackdrop, Texture footerTexture)
		{
			Border = border;
			UnitBackdrop = unitBackdrop;
			PartBackdrop = partBackdrop;
			FooterTexture = footerTexture;
		}
	}
}
