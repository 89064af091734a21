/*
 * Builds the mission table in one straight pass. Each mission object is filled in one property at
 * a time, then passed to ChallengeRegistry.Register under CampaignId.Mission with its MissionId.
 * Most settings are plain data: card entries, decks, board rules keyed by grid coordinates,
 * weighted unit pools, slot artwork, and display text fetched with StringTable.Lookup and then
 * LocalizedStrings.Translate. Later blocks set Partner to a mission that was configured and
 * registered earlier in the same method. They also reuse that mission's position, backdrop, music
 * and text keys.
 */
using System;
using System.Linq;

using Impeller;

internal static partial class EncounterScripts {
  /// <summary>
  /// Runs top to bottom with no branches or loops; every statement is an assignment or a Register
  /// call. The order of the blocks is therefore the order in which MissionIds are registered, from
  /// Mission01 up to Mission59. There is no call here for Mission05, Mission14, Mission26 or
  /// Mission27. A second call repeats every assignment and every Register call with the same ids,
  /// and what happens to a repeated id depends on Register.
  /// </summary>
  public static void BuildMissions() {
    // Amber opens the first block. Its ReserveCards entry, Entry001, is also the only unit in
    // Options.Targets below. Birch, Cedar and Dune follow the same pattern: their reserve entry is
    // one of their target entries.
    Amber.ReserveCards = FieldRegistry.Entry001;
    // ScrollDefinition is shared by Amber, Birch, Cedar, Dune and Yarrow. Every other block in
    // this method assigns its own distinct Definitions member, so a change to ScrollDefinition
    // reaches all five of these missions at once.
    Amber.Deck = Definitions.ScrollDefinition;
    Amber.CanRetreat = false;
    // Every display string in this method is built in two steps. StringTable.Lookup turns the
    // integer key into a string, and LocalizedStrings.Translate is called on that result with a
    // null second argument. Keys are shared between blocks: Yarrow uses this exact key for its
    // Description. Changing the text behind a key therefore changes every mission that uses that
    // key.
    Amber.Description = LocalizedStrings.Translate(StringTable.Lookup(-160816543), null);
    // Every block in this method sets Team to Team.RightTeam. The left team appears only inside
    // the rules, in seat tuples, Spawns, Boss, FirstPick and MarkerGoal.
    Amber.Team = Team.RightTeam;
    Amber.Style = Sounds.TokenSet02.Intro;
    // Wherever a block sets both Modifiers and Buffs, Modifiers takes an odd-numbered StoryItem
    // and Buffs the next even one: 01 and 02 here, 04 and 05 for Cedar, up to 49 and 50 for
    // Cobalt. Dune, Reef and the later single-item blocks set Modifiers only.
    Amber.Modifiers = StoryRegistry.StoryItem01;
    Amber.Buffs = StoryRegistry.StoryItem02;
    // PlayOptions is set only in Amber, Birch, Cedar, Dune, Yarrow, Bramble and Sorrel. Priority
    // takes the values 1, 2, 3 and 5 across those blocks. Speed runs from 1f, used here and in
    // Yarrow, up to 4f, used in Bramble and Sorrel. Amber, Birch, Dune and Yarrow set IsDelayed;
    // Cedar leaves it out.
    Amber.Options = new Combatant.PlayOptions {
      Priority = 1,
      Targets = new[] { FieldRegistry.Entry001 },
      Speed = 1f,
      IsDelayed = true,
    };
    Amber.Border = HudLayout.BannerTop;
    // MaxSlots 1, SlotLimit 2 and RetryCount 1 are the smallest numbers among these normal rules,
    // and Yarrow repeats them exactly. Each Spawns entry pairs a team with an edge value, 0 or 8,
    // and a list of second-coordinate values from 0 to 3. Here the right team lists one more value
    // than the left. The single marker groups a white highlight at alpha 0.5 with a sparkle
    // animation cycled at 1.17f. Birch, Cedar and Yarrow build the same Model and change only its
    // Placement and Caption key.
    Amber.NormalRules = new Combatant.BattleState {
      MaxSlots = 1,
      SlotLimit = 2,
      RetryCount = 1,
      Delay = 0.0f,
      Spawns = new() { { Team.LeftTeam, new(0, new[] { 1, 2, 3 }) }, { Team.RightTeam, new(8, new[] { 0, 1, 2, 3 }) } },
      Markers =
      new Combatant.Marker[] { new() { Model = Impeller.Scene.Group(new Impeller.Scene[] { GameSprites.Overlays.Highlight.WithOrigin(HotspotKind.Default2).WithColor(Impeller.Color4.White().WithAlpha(0.5f)), AnimatedScenes.CycleSprites(GameSprites.Sprites.Atlas.Effects.Sparkle.Frames, 1.17f, 0) }), Placement = new(0, 0), Caption = LocalizedStrings.Translate(StringTable.Lookup(-160816565), null) }},
    };
    // Partner blocks later copy their original's Position exactly. Yarrow and Bramble sit close to
    // Amber and Dune instead: Yarrow is 30 units lower in y (145 against 115), and Bramble is 10
    // units higher (219 against 229). Across the method x runs from 438 to 1228 and y from 60 to
    // 584.
    Amber.Position = new Impeller.Vector2(1191f, 115f);
    Amber.Backdrop = GameSprites.Scenes.Sprites.Maps.Map29;
    Amber.Controller = Music.Tutorial;
    Amber.Name = LocalizedStrings.Translate(StringTable.Lookup(-160816637), null);
    // Each Slot pairs artwork and a translated label with a screen Position and a Priority tier.
    // Duration, here 250, appears only on some slots. Kind appears only where a slot is placed
    // Layout.Left or Layout.Right. The array literal keeps a trailing comma before its closing
    // brace on the next line, which C# accepts, so a further slot can go straight inside the
    // braces.
    Amber.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry01, Label = LocalizedStrings.Translate(StringTable.Lookup(-160816595), null), Position = new(255f, 344f), Tier = Priority.Level6, Duration = 250 },
    };
    // Each block ends with its Register call, placed after every property the block sets. The
    // object therefore already carries all of them when it is handed to the registry. The same
    // layout repeats for each mission below.
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission01, Amber);
    Birch.ReserveCards = FieldRegistry.Entry005;
    Birch.Deck = Definitions.ScrollDefinition;
    Birch.CanRetreat = false;
    Birch.Team = Team.RightTeam;
    Birch.Modifiers = StoryRegistry.StoryItem03;
    // Targets lists Entry053 four times and then Entry005, giving five entries in that order.
    // Repeating an entry is how counts are written in these arrays. Dune, Bramble and Sorrel
    // express the same idea with Enumerable.Repeat chains.
    Birch.Options = new Combatant.PlayOptions {
      Priority = 5,
      Targets = new[] { FieldRegistry.Entry053, FieldRegistry.Entry053, FieldRegistry.Entry053, FieldRegistry.Entry053, FieldRegistry.Entry005 },
      Speed = 1.5f,
      IsDelayed = true,
      Filter = IsFieldClear,
      Tag = LocalizedStrings.Translate(StringTable.Lookup(-160816664), null),
    };
    Birch.Border = HudLayout.StatusBadge;
    // Nine PlacedUnits entries all use TrapRules.nehTrigger, each at a different coordinate.
    // RetryCount rises to 8, against Amber's 1. MaxSlots 2 with SlotLimit 4 keeps the same
    // one-to-two pairing that Amber has with 1 and 2. Cedar, Glade's puzzle and Pine's puzzle use
    // the 2 and 4 pair as well.
    Birch.NormalRules = new Combatant.BattleState {
      MaxSlots = 2,
      SlotLimit = 4,
      PlacedUnits = new() { { new(2,2), TrapRules.nehTrigger }, { new(4,0), TrapRules.nehTrigger }, { new(4,3), TrapRules.nehTrigger }, { new(5,0), TrapRules.nehTrigger }, { new(5,1), TrapRules.nehTrigger }, { new(6,1), TrapRules.nehTrigger }, { new(6,2), TrapRules.nehTrigger }, { new(8,0), TrapRules.nehTrigger }, { new(8,3), TrapRules.nehTrigger },},
      RetryCount = 8,
      Delay = 0.0f,
      Markers =
      new Combatant.Marker[] { new() { Model = Impeller.Scene.Group(new Impeller.Scene[] { GameSprites.Overlays.Highlight.WithOrigin(HotspotKind.Default2).WithColor(Impeller.Color4.White().WithAlpha(0.5f)), AnimatedScenes.CycleSprites(GameSprites.Sprites.Atlas.Effects.Sparkle.Frames, 1.17f, 0) }), Placement = new(6, 0), Caption = LocalizedStrings.Translate(StringTable.Lookup(-160816719), null) }},
    };
    Birch.Position = new Impeller.Vector2(1124f, 164f);
    Birch.Backdrop = GameSprites.Scenes.Sprites.Maps.Map01;
    Birch.Style = Sounds.TokenSet02.March;
    Birch.Controller = Music.Tutorial;
    Birch.Description = LocalizedStrings.Translate(StringTable.Lookup(-160816837), null);
    Birch.Name = LocalizedStrings.Translate(StringTable.Lookup(-160816888), null);
    Birch.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry01, Label = LocalizedStrings.Translate(StringTable.Lookup(-160816770), null), Position = new(255f, 344f), Tier = Priority.Level6 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission02, Birch);
    // Cedar reuses its ReserveCards entry, Entry072, as the first of its two targets. Like Birch,
    // it adds Entry005 after it.
    Cedar.ReserveCards = FieldRegistry.Entry072;
    Cedar.Deck = Definitions.ScrollDefinition;
    Cedar.CanRetreat = false;
    Cedar.Team = Team.RightTeam;
    Cedar.Modifiers = StoryRegistry.StoryItem04;
    Cedar.Buffs = StoryRegistry.StoryItem05;
    // These options leave out IsDelayed and use Combatant.IsUnblocked as the Filter. The same
    // member is used as Requirement in the Glade and Juniper puzzle rules, so its signature has to
    // convert to the delegate type of both properties.
    Cedar.Options = new Combatant.PlayOptions {
      Priority = 2,
      Targets = new[] { FieldRegistry.Entry072, FieldRegistry.Entry005 },
      Speed = 1.7f,
      Filter = Combatant.IsUnblocked,
      Tag = LocalizedStrings.Translate(StringTable.Lookup(-160816916), null),
    };
    Cedar.Border = HudLayout.ScoreBoard;
    // Seats maps a coordinate to a tuple of team, spawn mode, unit entry and an optional second
    // entry, written as Maybe.Empty when there is none. Here three seats at (2,1) to (2,3) carry
    // Entry073 alone. Two seats, at (4,2) and (7,2), carry Entry074 with Entry075. The left team's
    // Spawns list holds only the value 2, the shortest left list in the method. OnBegin attaches
    // Events.BeginJumpLesson.
    Cedar.NormalRules = new Combatant.BattleState {
      MaxSlots = 2,
      SlotLimit = 4,
      PlacedUnits = new() { { new(0,0), TrapRules.nhpTrigger }, { new(0,1), TrapRules.nhpTrigger }, { new(0,3), TrapRules.nhpTrigger },},
      RetryCount = 6,
      Delay = 0.0f,
      Spawns = new() { { Team.LeftTeam, new(0, new[] { 2 }) }, { Team.RightTeam, new(8, new[] { 0, 1, 2, 3 }) } },
      Seats = new() { { new(2,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry073, Maybe.Empty) }, { new(2,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry073, Maybe.Empty) }, { new(2,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry073, Maybe.Empty) }, { new(4,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry074, FieldRegistry.Entry075) }, { new(7,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry074, FieldRegistry.Entry075) },},
      OnBegin = Events.BeginJumpLesson,
      Markers =
      new Combatant.Marker[] { new() { Model = Impeller.Scene.Group(new Impeller.Scene[] { GameSprites.Overlays.Highlight.WithOrigin(HotspotKind.Default2).WithColor(Impeller.Color4.White().WithAlpha(0.5f)), AnimatedScenes.CycleSprites(GameSprites.Sprites.Atlas.Effects.Sparkle.Frames, 1.17f, 0) }), Placement = new(1, 1), Caption = LocalizedStrings.Translate(StringTable.Lookup(-160816967), null) }},
    };
    Cedar.Position = new Impeller.Vector2(1228f, 178f);
    Cedar.Backdrop = GameSprites.Scenes.Sprites.Maps.Map03;
    Cedar.Style = Sounds.TokenSet02.March;
    Cedar.Controller = Music.Tutorial;
    Cedar.Description = LocalizedStrings.Translate(StringTable.Lookup(-160817026), null);
    Cedar.Name = LocalizedStrings.Translate(StringTable.Lookup(-160817073), null);
    Cedar.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry01, Label = LocalizedStrings.Translate(StringTable.Lookup(-160817070), null), Position = new(255f, 344f), Tier = Priority.Level6 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission03, Cedar);
    // Dune is the only one of the first four blocks to set SecondaryCards. Its Options set
    // AllowRetreat to true even though the mission itself sets CanRetreat to false.
    Dune.ReserveCards = FieldRegistry.Entry053;
    Dune.SecondaryCards = FieldRegistry.Entry054;
    Dune.Deck = Definitions.ScrollDefinition;
    Dune.CanRetreat = false;
    Dune.Team = Team.RightTeam;
    // Targets starts from an empty sequence, concatenates repeated runs and then materializes them
    // with ToArray, so the runs keep their order. Here that is three Entry142 followed by eight
    // Entry053, an 11-element array. The empty seed adds nothing. Changing one Repeat count
    // changes only the length of that run.
    Dune.Options = new Combatant.PlayOptions {
      Priority = 3,
      AllowRetreat = true,
      Targets = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Empty<Unit>(), Enumerable.Repeat<Unit>(FieldRegistry.Entry142, 3)), Enumerable.Repeat<Unit>(FieldRegistry.Entry053, 8))),
      Speed = 2f,
      IsDelayed = true,
    };
    Dune.Border = HudLayout.TimerBadge;
    // Delay 1.0f and MaxSlots 6, with no SlotLimit or RetryCount. PlacedUnits puts keyTrigger,
    // letTrigger and intTrigger at (0,1), (2,2) and (0,3), plus six emptyTriggerA entries with
    // first coordinate 4 or 8. The three markers have no captions and each cycles a different
    // Atlas2 sprite set. The marker at (2,2) shares its coordinate with the letTrigger entry.
    Dune.NormalRules = new Combatant.BattleState {
      Delay = 1.0f,
      MaxSlots = 6,
      PlacedUnits = new() { { new(0,1), TrapRules.keyTrigger }, { new(2,2), TrapRules.letTrigger }, { new(0,3), TrapRules.intTrigger }, { new(4,0), TrapRules.emptyTriggerA }, { new(4,2), TrapRules.emptyTriggerA }, { new(4,3), TrapRules.emptyTriggerA }, { new(8,0), TrapRules.emptyTriggerA }, { new(8,1), TrapRules.emptyTriggerA }, { new(8,2), TrapRules.emptyTriggerA },},
      Spawns = new() { { Team.LeftTeam, new(0, new[] { 0, 2 }) }, { Team.RightTeam, new(8, new[] { 0, 1, 2, 3 }) } },
      Markers =
      new Combatant.Marker[] { new() { Model = AnimatedScenes.CycleSprites(GameSprites.Sprites.Atlas.Atlas2.FrameSprites.Frames, 1.17f, 0), Placement = new(0, 0) },
      new() { Model = AnimatedScenes.CycleSprites(GameSprites.Sprites.Atlas.Atlas2.GlowSprites.Frames, 1.17f, 0), Placement = new(0, 1) },
      new() { Model = AnimatedScenes.CycleSprites(GameSprites.Sprites.Atlas.Atlas2.PulseSprites.Frames, 1.17f, 0), Placement = new(2, 2) }},
    };
    Dune.Position = new Impeller.Vector2(1167f, 229f);
    Dune.Backdrop = GameSprites.Scenes.Sprites.Maps.Map05;
    Dune.Controller = Music.Tutorial;
    Dune.Modifiers = StoryRegistry.StoryItem08;
    Dune.Description = LocalizedStrings.Translate(StringTable.Lookup(-160813064), null);
    Dune.Name = LocalizedStrings.Translate(StringTable.Lookup(-160813115), null);
    Dune.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry02, Label = LocalizedStrings.Translate(StringTable.Lookup(-160813143), null), Position = new(274f, 360f), Tier = Priority.Level10 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission04, Dune);
    // Fjord is the first block to set PrimaryCards and IsLocked. It is also the first mission that
    // gets a partner later on: Clover sets Partner to Fjord, sets IsLocked too, and copies this
    // Position, Backdrop, Name, Description key and slot.
    Fjord.PrimaryCards = FieldRegistry.Entry048;
    Fjord.SecondaryCards = FieldRegistry.Entry019;
    Fjord.ReserveCards = FieldRegistry.Entry017;
    Fjord.IsLocked = true;
    Fjord.Deck = Definitions.HerbDefinition;
    Fjord.Team = Team.RightTeam;
    Fjord.Modifiers = StoryRegistry.StoryItem09;
    Fjord.Buffs = StoryRegistry.StoryItem10;
    Fjord.Border = HudLayout.ProgressBar;
    // Partner blocks pair their original's handler with a related one. Clover uses AddSecondaryHud
    // against this AddPrimaryHud. Delta, Hazel and Lotus take the same handler name with a Repeat
    // suffix (SpawnBannerActorRepeat, AddSideHudIconRepeat, SpawnSpriteRunnerRepeat), and Jade
    // does the same for Maple's OnFinish.
    Fjord.OnStep = AddPrimaryHud;
    // Nine emptyTriggerA entries run from (0,0) to (8,0), one for each first coordinate from 0 to
    // 8, so every cell with second coordinate 0 is taken. Clover uses the identical run. Maple
    // keeps the run but swaps the inner cells for emptyTriggerB. The single seat, at (4,1),
    // belongs to the left team.
    Fjord.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      MaxSlots = 6,
      Seats = new() { { new(4,1), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry131, Maybe.Empty) },},
      PlacedUnits = new() { { new(0,0), TrapRules.emptyTriggerA }, { new(1,0), TrapRules.emptyTriggerA }, { new(2,0), TrapRules.emptyTriggerA }, { new(3,0), TrapRules.emptyTriggerA }, { new(4,0), TrapRules.emptyTriggerA }, { new(5,0), TrapRules.emptyTriggerA }, { new(6,0), TrapRules.emptyTriggerA }, { new(7,0), TrapRules.emptyTriggerA }, { new(8,0), TrapRules.emptyTriggerA },},
      Spawns = new() { { Team.LeftTeam, new(0, new[] { 1, 2, 3 }) }, { Team.RightTeam, new(8, new[] { 1, 2, 3 }) } },
    };
    // Skirmish gets a new BattleState with its own copy of the row-0 PlacedUnits and the Spawns,
    // but different pacing: RetryCount 20, Delay 0, MaxSlots 2 and Budget 20. Aspen's skirmish
    // uses the same four numbers. Kelp and Laurel raise RetryCount to 30 and keep the rest.
    Fjord.SkirmishRules = new Combatant.BattleState {
      RetryCount = 20,
      Delay = 0.0f,
      MaxSlots = 2,
      Budget = 20,
      PlacedUnits = new() { { new(0,0), TrapRules.emptyTriggerA }, { new(1,0), TrapRules.emptyTriggerA }, { new(2,0), TrapRules.emptyTriggerA }, { new(3,0), TrapRules.emptyTriggerA }, { new(4,0), TrapRules.emptyTriggerA }, { new(5,0), TrapRules.emptyTriggerA }, { new(6,0), TrapRules.emptyTriggerA }, { new(7,0), TrapRules.emptyTriggerA }, { new(8,0), TrapRules.emptyTriggerA },},
      Spawns = new() { { Team.LeftTeam, new(0, new[] { 1, 2, 3 }) }, { Team.RightTeam, new(8, new[] { 1, 2, 3 }) } },
    };
    Fjord.CanRetreat = false;
    // A mission can carry up to three ChallengeRules: Reinforcements, Backups and Prepared.
    // Prepared is set only in the blocks from Thyme through Dahlia. One rule can serve several
    // missions: MortarVictoryPointChallenge is used by Harbor, Kelp, Onyx, Quartz, Wren, Ginger
    // and Ivy, in various slots.
    Fjord.Reinforcements = ChallengeRules.TrampleKillChallenge;
    Fjord.Backups = ChallengeRules.HdcKillChallenge;
    Fjord.Position = new Impeller.Vector2(1105f, 284f);
    Fjord.Backdrop = GameSprites.Scenes.Sprites.Maps.Map32;
    Fjord.Style = Sounds.TokenSet02.March;
    Fjord.Controller = Music.Village;
    Fjord.Description = LocalizedStrings.Translate(StringTable.Lookup(-160813064), null);
    Fjord.Name = LocalizedStrings.Translate(StringTable.Lookup(-160813208), null);
    Fjord.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry08, Label = LocalizedStrings.Translate(StringTable.Lookup(-160813195), null), Position = new(301f, 359f), Tier = Priority.Level10 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission06, Fjord);
    // Glade is the first mission marked IsOptional. Its normal rules hold only one wall-climbing
    // right-team seat and two capture triggers. Its skirmish rules keep just the two captures. The
    // puzzle rules carry their own delay, slot counts, seats, hint and card lists.
    Glade.IsOptional = true;
    Glade.PrimaryCards = FieldRegistry.Entry007;
    Glade.SecondaryCards = FieldRegistry.Entry032;
    Glade.Deck = Definitions.ArrowDefinition;
    Glade.Team = Team.RightTeam;
    Glade.Modifiers = StoryRegistry.StoryItem11;
    Glade.Buffs = StoryRegistry.StoryItem12;
    Glade.Border = HudLayout.MenuButton;
    Glade.OnStep = SpawnBannerActor;
    // Reach is set to Events.ScanReach here and in Delta. Umber, Opal, Raven and Kestrel use
    // Events.FixedReach. Every other block in this method leaves Reach unset.
    Glade.Reach = Events.ScanReach;
    Glade.NormalRules = new Combatant.BattleState {
      Seats = new() { { new(4,1), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry019, Maybe.Empty) },},
      PlacedUnits = new() { { new(2,1), TrapRules.captureTrigger }, { new(6,2), TrapRules.captureTrigger },},
    };
    Glade.SkirmishRules = new Combatant.BattleState {
      PlacedUnits = new() { { new(2,1), TrapRules.captureTrigger }, { new(6,2), TrapRules.captureTrigger },},
    };
    // PuzzleState shares many members with BattleState and adds Hint, StartCards, TargetCards and
    // Requirement. Here StartCards and TargetCards hold the same three entries in the same order.
    // The eight seats fill every second coordinate at first coordinates 7 and 8. The seats at 7
    // pair Entry005 with Entry035, and the seats at 8 carry Entry017 alone.
    Glade.PuzzleRules = new Combatant.PuzzleState {
      Delay = 0.0f,
      MaxSlots = 2,
      SlotLimit = 4,
      Seats = new() { { new(7,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry005, FieldRegistry.Entry035) }, { new(7,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry005, FieldRegistry.Entry035) }, { new(7,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry005, FieldRegistry.Entry035) }, { new(7,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry005, FieldRegistry.Entry035) }, { new(8,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry017, Maybe.Empty) }, { new(8,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry017, Maybe.Empty) }, { new(8,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry017, Maybe.Empty) }, { new(8,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry017, Maybe.Empty) },},
      Hint = LocalizedStrings.Translate(StringTable.Lookup(-160813282), null),
      StartCards = new[] { FieldRegistry.Entry005, FieldRegistry.Entry032, FieldRegistry.Entry017 },
      TargetCards = new[] { FieldRegistry.Entry005, FieldRegistry.Entry032, FieldRegistry.Entry017 },
      Requirement = Combatant.IsUnblocked,
    };
    Glade.CanRetreat = false;
    Glade.Reinforcements = ChallengeRules.GyiKillChallenge;
    Glade.Position = new Impeller.Vector2(1190f, 312f);
    Glade.Backdrop = GameSprites.Scenes.Sprites.Maps.Map30;
    Glade.Controller = Music.Village;
    Glade.Description = LocalizedStrings.Translate(StringTable.Lookup(-160813378), null);
    Glade.Name = LocalizedStrings.Translate(StringTable.Lookup(-160813428), null);
    Glade.ReserveCards = FieldRegistry.Entry037;
    Glade.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry03, Label = LocalizedStrings.Translate(StringTable.Lookup(-160813419), null), Position = new(318f, 304f), Tier = Priority.Level10, Duration = 280 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission07, Glade);
    // Harbor sets its challenge rules first and its cards afterwards. Its ReserveCards is
    // FieldRegistry.CommonUnitKind rather than a numbered entry.
    Harbor.IsOptional = true;
    Harbor.Reinforcements = ChallengeRules.MortarVictoryPointChallenge;
    Harbor.Backups = ChallengeRules.IroncladAttackChallenge;
    Harbor.PrimaryCards = FieldRegistry.Entry036;
    Harbor.SecondaryCards = FieldRegistry.Entry047;
    Harbor.Deck = Definitions.BombDefinition;
    Harbor.Team = Team.RightTeam;
    Harbor.Modifiers = StoryRegistry.StoryItem13;
    Harbor.Buffs = StoryRegistry.StoryItem14;
    Harbor.Border = HudLayout.MenuButtonSelected;
    Harbor.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(4,0), TrapRules.attackTrigger }, { new(4,3), TrapRules.attackTrigger },},
    };
    // Skirmish reuses the normal-rules value just built instead of a new BattleState, so both
    // modes start from the same Delay and PlacedUnits. Juniper, Maple, Wren, Ember, Flint, Ginger
    // and Heath do the same. This assignment has to stay below the NormalRules assignment;
    // otherwise it would pick up whatever NormalRules held before.
    Harbor.SkirmishRules = Harbor.NormalRules;
    Harbor.CanRetreat = false;
    Harbor.ReserveCards = FieldRegistry.CommonUnitKind;
    Harbor.Position = new Impeller.Vector2(1150f, 375f);
    Harbor.Backdrop = GameSprites.Scenes.Sprites.Maps.Map04;
    Harbor.Controller = Music.Village;
    Harbor.Description = LocalizedStrings.Translate(StringTable.Lookup(-160813531), null);
    Harbor.Name = LocalizedStrings.Translate(StringTable.Lookup(-160813554), null);
    // Two slots. The first is a right-side Level5 slot at (999,282) with Duration 270; the second
    // is a Level6 slot at (328,274) with no Kind. Echo copies both slots unchanged. Basil repeats
    // the first slot's artwork, position, tier, kind and duration, with its own label key.
    Harbor.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry14, Label = LocalizedStrings.Translate(StringTable.Lookup(-160813546), null), Position = new(999f, 282f), Tier = Priority.Level5, Kind = Layout.Right, Duration = 270 }, new() { Artwork = EntryCatalog.SettingEntry03, Label = LocalizedStrings.Translate(StringTable.Lookup(-160813618), null), Position = new(328f, 274f), Tier = Priority.Level6 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission08, Harbor);
    Iris.PrimaryCards = FieldRegistry.Entry050;
    Iris.SecondaryCards = FieldRegistry.Entry033;
    Iris.Deck = Definitions.PotionDefinition;
    Iris.Team = Team.RightTeam;
    Iris.Modifiers = StoryRegistry.StoryItem15;
    Iris.Buffs = StoryRegistry.StoryItem16;
    Iris.Border = HudLayout.FooterStrip;
    // Boss pairs Entry086 with the left team, while the seat at (7,1) places the same Entry086 on
    // the right team. PlacedUnits and Seats share the coordinates (7,1) and (8,0) to (8,3). They
    // are separate collections, so a coordinate appearing in both is not a repeated key. TimeLimit
    // is 4.3f. Fern copies this entire BattleState entry by entry.
    Iris.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      Boss = System.Tuple.Create(FieldRegistry.Entry086, Team.LeftTeam),
      PlacedUnits = new() { { new(6,0), TrapRules.shieldTrigger }, { new(6,1), TrapRules.shieldTrigger }, { new(6,2), TrapRules.shieldTrigger }, { new(6,3), TrapRules.shieldTrigger }, { new(7,0), TrapRules.getTrigger }, { new(7,1), TrapRules.emptyTriggerA }, { new(7,2), TrapRules.emptyTriggerA }, { new(7,3), TrapRules.emptyTriggerA }, { new(8,0), TrapRules.emptyTriggerA }, { new(8,1), TrapRules.emptyTriggerA }, { new(8,2), TrapRules.emptyTriggerA }, { new(8,3), TrapRules.emptyTriggerA },},
      Seats = new() { { new(7,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry086, Maybe.Empty) }, { new(8,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry082, FieldRegistry.Entry038) }, { new(8,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry082, FieldRegistry.Entry038) }, { new(8,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry082, FieldRegistry.Entry038) }, { new(8,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry082, FieldRegistry.Entry038) },},
      TimeLimit = 4.3f,
    };
    // Each entry here has a counterpart at (8−x, 3−y). The shield at (3,1) pairs with the one at
    // (5,2). The capture at (3,3) pairs with the one at (5,0). The left-team seats at (0,0) and
    // (0,3) face the right-team seats at (8,3) and (8,0), all carrying Entry082 with Entry038.
    Iris.SkirmishRules = new Combatant.BattleState {
      PlacedUnits = new() { { new(3,1), TrapRules.shieldTrigger }, { new(5,2), TrapRules.shieldTrigger }, { new(3,3), TrapRules.captureTrigger }, { new(5,0), TrapRules.captureTrigger },},
      Seats = new() { { new(0,0), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry082, FieldRegistry.Entry038) }, { new(0,3), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry082, FieldRegistry.Entry038) }, { new(8,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry082, FieldRegistry.Entry038) }, { new(8,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry082, FieldRegistry.Entry038) },},
    };
    // Iris is one of five missions with CanRetreat set to true, together with Maple, Quartz, Sage
    // and Umber. Fern, its partner, sets it to false.
    Iris.CanRetreat = true;
    Iris.Reinforcements = ChallengeRules.FlawlessChallenge;
    Iris.Backups = ChallengeRules.HbfKillChallenge;
    Iris.Position = new Impeller.Vector2(1100f, 446f);
    Iris.Backdrop = GameSprites.Scenes.Sprites.Maps.Map26;
    Iris.Controller = Music.Fortress;
    Iris.Description = LocalizedStrings.Translate(StringTable.Lookup(-160813690), null);
    Iris.Name = LocalizedStrings.Translate(StringTable.Lookup(-160813675), null);
    Iris.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry09, Label = LocalizedStrings.Translate(StringTable.Lookup(-160813701), null), Position = new(335f, 295f), Tier = Priority.Level6 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission09, Iris);
    Juniper.IsOptional = true;
    Juniper.PrimaryCards = FieldRegistry.Entry061;
    Juniper.SecondaryCards = FieldRegistry.Entry029;
    Juniper.Deck = Definitions.RopeDefinition;
    Juniper.Team = Team.RightTeam;
    Juniper.Modifiers = StoryRegistry.StoryItem17;
    Juniper.Buffs = StoryRegistry.StoryItem18;
    Juniper.Style = Sounds.TokenSet02.Tense;
    Juniper.Border = HudLayout.PauseOverlay;
    // Only three capture triggers are given. Delay, MaxSlots, Spawns and the rest keep whatever
    // BattleState starts with, and the skirmish assignment below reuses this value as it is.
    Juniper.NormalRules = new Combatant.BattleState {
      PlacedUnits = new() { { new(2,1), TrapRules.captureTrigger }, { new(6,1), TrapRules.captureTrigger }, { new(4,2), TrapRules.captureTrigger },},
    };
    Juniper.SkirmishRules = Juniper.NormalRules;
    // Three wall-climbing seats: a left-team Entry005 at (0,3), plus right-team Entry007 and
    // Entry005 at (7,0) and (7,1), both paired with Entry035. StartCards holds two Entry029 while
    // TargetCards holds one, so the two lists need not match in length. MaxSlots 2 is given with
    // no SlotLimit, unlike Glade's puzzle.
    Juniper.PuzzleRules = new Combatant.PuzzleState {
      Delay = 0.0f,
      MaxSlots = 2,
      Seats = new() { { new(0,3), new ( Team.LeftTeam, SpawnMode.Wallclimb, FieldRegistry.Entry005, Maybe.Empty) }, { new(7,0), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry007, FieldRegistry.Entry035) }, { new(7,1), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry005, FieldRegistry.Entry035) },},
      Hint = LocalizedStrings.Translate(StringTable.Lookup(-160813751), null),
      StartCards = new[] { FieldRegistry.Entry029, FieldRegistry.Entry029 },
      TargetCards = new[] { FieldRegistry.Entry029 },
      Requirement = Combatant.IsUnblocked,
    };
    Juniper.CanRetreat = false;
    Juniper.Reinforcements = ChallengeRules.IroncladFlagChallenge;
    Juniper.ReserveCards = FieldRegistry.Entry062;
    Juniper.Position = new Impeller.Vector2(1021f, 389f);
    Juniper.Backdrop = GameSprites.Scenes.Sprites.Maps.Map31;
    Juniper.Controller = Music.Forest;
    Juniper.Description = LocalizedStrings.Translate(StringTable.Lookup(-160813799), null);
    Juniper.Name = LocalizedStrings.Translate(StringTable.Lookup(-160813851), null);
    Juniper.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry15, Label = LocalizedStrings.Translate(StringTable.Lookup(-160813876), null), Position = new(999f, 282f), Tier = Priority.Level5, Kind = Layout.Right, Duration = 250 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission10, Juniper);
    // Kelp is optional, like Glade, Harbor, Juniper, Lumen, Maple, Onyx, Reef and the later Tier2,
    // Tier6 and Tier5 blocks that set IsOptional. Its OnStep handler is the one Hazel replaces
    // with AddSideHudIconRepeat.
    Kelp.IsOptional = true;
    Kelp.PrimaryCards = FieldRegistry.Entry049;
    Kelp.SecondaryCards = FieldRegistry.Entry058;
    Kelp.Deck = Definitions.LanternDefinition;
    Kelp.Team = Team.RightTeam;
    Kelp.Modifiers = StoryRegistry.StoryItem19;
    Kelp.Buffs = StoryRegistry.StoryItem20;
    Kelp.Border = HudLayout.LifeGauge;
    Kelp.OnStep = AddSideHudIcon;
    // Spawns here are uneven: the left team lists all four values 0 to 3, while the right team
    // lists only 1 and 2. Hazel keeps both triggers and widens the right team's list to 0 to 3.
    // Garnet copies this uneven Spawns layout.
    Kelp.NormalRules = new Combatant.BattleState {
      PlacedUnits = new() { { new(4,1), TrapRules.captureTrigger }, { new(2,2), TrapRules.attackTrigger },},
      Spawns = new() { { Team.LeftTeam, new(0, new[] { 0, 1, 2, 3 }) }, { Team.RightTeam, new(8, new[] { 1, 2 }) } },
    };
    // No PlacedUnits or Spawns here, only pacing: RetryCount 30, Delay 0, MaxSlots 2 and Budget
    // 20. These match Laurel's skirmish numbers and differ from Fjord's and Aspen's only in the
    // retry count.
    Kelp.SkirmishRules = new Combatant.BattleState {
      RetryCount = 30,
      Delay = 0.0f,
      MaxSlots = 2,
      Budget = 20,
    };
    Kelp.CanRetreat = false;
    Kelp.Reinforcements = ChallengeRules.HdeKillChallenge;
    Kelp.Backups = ChallengeRules.MortarVictoryPointChallenge;
    Kelp.Position = new Impeller.Vector2(936f, 468f);
    Kelp.Backdrop = GameSprites.Scenes.Sprites.Maps.Map02;
    Kelp.Style = Sounds.TokenSet02.Calm;
    Kelp.Controller = Music.Forest;
    Kelp.Description = LocalizedStrings.Translate(StringTable.Lookup(-160813903), null);
    Kelp.Name = LocalizedStrings.Translate(StringTable.Lookup(-160813925), null);
    Kelp.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry11, Label = LocalizedStrings.Translate(StringTable.Lookup(-160813979), null), Position = new(393f, 326f), Tier = Priority.Level10 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission11, Kelp);
    Lumen.IsOptional = true;
    Lumen.PrimaryCards = FieldRegistry.Entry043;
    Lumen.SecondaryCards = FieldRegistry.Entry003;
    Lumen.Deck = Definitions.BootsDefinition;
    Lumen.Team = Team.RightTeam;
    Lumen.Modifiers = StoryRegistry.StoryItem21;
    Lumen.Buffs = StoryRegistry.StoryItem22;
    Lumen.Border = HudLayout.ShieldGauge;
    // FirstPick pairs a number with a team. The numbers used in this method are 30, 40, 45 and 46,
    // always with the left team except in Kestrel's skirmish. TimeLimit is 4.0f and OnFail is
    // Events.FailMission. Indigo repeats FirstPick, TimeLimit and OnFail, moves both captures from
    // first coordinate 6 to 5, and adds Paths.
    Lumen.NormalRules = new Combatant.BattleState {
      PlacedUnits = new() { { new(6,1), TrapRules.captureTrigger }, { new(6,2), TrapRules.captureTrigger },},
      FirstPick = System.Tuple.Create(30, Team.LeftTeam),
      TimeLimit = 4.0f,
      OnFail = Events.FailMission,
    };
    // The skirmish captures sit at (4,1) and (4,2). These two cells mirror each other under (8−x,
    // 3−y), so both teams face the same layout.
    Lumen.SkirmishRules = new Combatant.BattleState {
      PlacedUnits = new() { { new(4,1), TrapRules.captureTrigger }, { new(4,2), TrapRules.captureTrigger },},
    };
    Lumen.CanRetreat = false;
    Lumen.Reinforcements = ChallengeRules.HoldAllFlagsChallenge;
    Lumen.Backups = ChallengeRules.DestroyFourIroncladsChallenge;
    Lumen.Position = new Impeller.Vector2(838f, 511f);
    Lumen.Backdrop = GameSprites.Scenes.Sprites.Maps.Map17;
    Lumen.Style = Sounds.TokenSet02.March;
    Lumen.Controller = Music.Forest;
    Lumen.Description = LocalizedStrings.Translate(StringTable.Lookup(-160814034), null);
    Lumen.Name = LocalizedStrings.Translate(StringTable.Lookup(-160814020), null);
    Lumen.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry10, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814080), null), Position = new(380f, 349f), Tier = Priority.Level10 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission12, Lumen);
    Maple.IsOptional = true;
    Maple.SecondaryCards = FieldRegistry.Entry011;
    Maple.ReserveCards = FieldRegistry.Entry023;
    Maple.Deck = Definitions.ArmorDefinition;
    Maple.Team = Team.RightTeam;
    Maple.Modifiers = StoryRegistry.StoryItem23;
    Maple.Buffs = StoryRegistry.StoryItem24;
    Maple.Border = HudLayout.HeartGauge;
    // The row with second coordinate 0 is filled again, but here emptyTriggerA sits only at 0, 4
    // and 8, with emptyTriggerB on the six cells between. A capture sits at (4,2). OnFinish is
    // TriggerTumbleweedChance, which Jade swaps for its Repeat counterpart.
    Maple.NormalRules = new Combatant.BattleState {
      PlacedUnits = new() { { new(0,0), TrapRules.emptyTriggerA }, { new(1,0), TrapRules.emptyTriggerB }, { new(2,0), TrapRules.emptyTriggerB }, { new(3,0), TrapRules.emptyTriggerB }, { new(4,0), TrapRules.emptyTriggerA }, { new(5,0), TrapRules.emptyTriggerB }, { new(6,0), TrapRules.emptyTriggerB }, { new(7,0), TrapRules.emptyTriggerB }, { new(8,0), TrapRules.emptyTriggerA }, { new(4,2), TrapRules.captureTrigger },},
      Spawns = new() { { Team.LeftTeam, new(0, new[] { 1, 2, 3 }) }, { Team.RightTeam, new(8, new[] { 1, 2, 3 }) } },
      OnFinish = TriggerTumbleweedChance,
    };
    Maple.SkirmishRules = Maple.NormalRules;
    // MaxSlots 1 and SlotLimit 2, with three wall-climbing seats at first coordinate 8 and second
    // coordinates 1 to 3, and the same Spawns as the normal rules. StartCards and TargetCards are
    // the same four entries. They include Entry011, which is already Maple's SecondaryCards, and
    // Entry051, which becomes Maple's PrimaryCards a few assignments below.
    Maple.PuzzleRules = new Combatant.PuzzleState {
      Delay = 0.0f,
      MaxSlots = 1,
      SlotLimit = 2,
      Seats = new() { { new(8,1), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry005, FieldRegistry.Entry035) }, { new(8,2), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry005, FieldRegistry.Entry035) }, { new(8,3), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry005, FieldRegistry.Entry035) },},
      Hint = LocalizedStrings.Translate(StringTable.Lookup(-160814127), null),
      StartCards = new[] { FieldRegistry.Entry072, FieldRegistry.Entry051, FieldRegistry.Entry048, FieldRegistry.Entry011 },
      TargetCards = new[] { FieldRegistry.Entry072, FieldRegistry.Entry051, FieldRegistry.Entry048, FieldRegistry.Entry011 },
      Spawns = new() { { Team.LeftTeam, new(0, new[] { 1, 2, 3 }) }, { Team.RightTeam, new(8, new[] { 1, 2, 3 }) } },
    };
    Maple.CanRetreat = true;
    Maple.PrimaryCards = FieldRegistry.Entry051;
    Maple.Reinforcements = ChallengeRules.ListAllChallenge;
    Maple.Position = new Impeller.Vector2(743f, 429f);
    Maple.Backdrop = GameSprites.Scenes.Sprites.Maps.Map20;
    Maple.Style = Sounds.TokenSet02.Calm;
    Maple.Controller = Music.River;
    Maple.Description = LocalizedStrings.Translate(StringTable.Lookup(-160814220), null);
    Maple.Name = LocalizedStrings.Translate(StringTable.Lookup(-160814267), null);
    // The second slot, SettingEntry16 at (922,206) with Level6 and Layout.Right, appears unchanged
    // in Onyx, Jade, Koi and Sorrel. Only the label key differs, in Onyx, Koi and Sorrel.
    Maple.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry12, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814253), null), Position = new(317f, 280f), Tier = Priority.Level6 }, new() { Artwork = EntryCatalog.SettingEntry16, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814285), null), Position = new(922f, 206f), Tier = Priority.Level6, Kind = Layout.Right },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission13, Maple);
    Onyx.IsOptional = true;
    Onyx.PrimaryCards = FieldRegistry.Entry021;
    Onyx.SecondaryCards = FieldRegistry.Entry041;
    Onyx.Deck = Definitions.WeaponDefinition;
    Onyx.Team = Team.RightTeam;
    Onyx.Modifiers = StoryRegistry.StoryItem27;
    Onyx.Buffs = StoryRegistry.StoryItem28;
    Onyx.Border = HudLayout.CoinSlot;
    // Two left-team Entry137 seats, at (1,0) and (3,1). The left team's Spawns lists all four
    // values. Paths holds a single entry, (1, 2, 1.0). The banner trigger at (4,0) and the empty
    // trigger at (4,1) sit in the same column.
    Onyx.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(3,3), TrapRules.attackTrigger }, { new(4,0), TrapRules.bannerTrigger }, { new(4,1), TrapRules.emptyTriggerA }, { new(6,1), TrapRules.attackTrigger },},
      Seats = new() { { new(1,0), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry137, Maybe.Empty) }, { new(3,1), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry137, Maybe.Empty) },},
      Spawns = new() { { Team.LeftTeam, new(0, new[] { 0, 1, 2, 3 }) }, { Team.RightTeam, new(8, new[] { 1, 2, 3 }) } },
      Paths = new() { new (1, 2, 1.0 ) },
    };
    // Skirmish keeps Delay 1.5f but shifts the layout. The attack at (3,3) moves to (2,2), the
    // banner moves from (4,0) to (4,1), and the empty trigger moves from (4,1) to (4,2). The
    // attack at (6,1) stays put. The two attacks, (2,2) and (6,1), now mirror each other under
    // (8−x, 3−y).
    Onyx.SkirmishRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(2,2), TrapRules.attackTrigger }, { new(4,1), TrapRules.bannerTrigger }, { new(4,2), TrapRules.emptyTriggerA }, { new(6,1), TrapRules.attackTrigger },},
    };
    Onyx.CanRetreat = false;
    Onyx.Reinforcements = ChallengeRules.MortarVictoryPointChallenge;
    Onyx.Backups = ChallengeRules.WalkOffChallenge;
    Onyx.Position = new Impeller.Vector2(655f, 394f);
    Onyx.Backdrop = GameSprites.Scenes.Sprites.Maps.Map28;
    Onyx.Style = Sounds.TokenSet02.March;
    Onyx.Controller = Music.River;
    Onyx.Description = LocalizedStrings.Translate(StringTable.Lookup(-160814392), null);
    Onyx.Name = LocalizedStrings.Translate(StringTable.Lookup(-160814382), null);
    Onyx.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry17, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814410), null), Position = new(416f, 295f), Tier = Priority.Level6 }, new() { Artwork = EntryCatalog.SettingEntry16, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814468), null), Position = new(922f, 206f), Tier = Priority.Level6, Kind = Layout.Right },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission15, Onyx);
    Pine.PrimaryCards = FieldRegistry.Entry052;
    Pine.SecondaryCards = FieldRegistry.Entry014;
    Pine.ReserveCards = FieldRegistry.Entry027;
    Pine.Deck = Definitions.ShieldDefinition;
    Pine.Team = Team.RightTeam;
    Pine.Modifiers = StoryRegistry.StoryItem29;
    Pine.Buffs = StoryRegistry.StoryItem30;
    Pine.Border = HudLayout.KeyHint;
    Pine.OnStep = SpawnSpriteRunner;
    // Paths entries are (a, b, weight) triples over the values 0 to 3. In this six-entry form, the
    // weights leaving each first value add up to 1.0. Value 0 gives 1.0 to 1, values 1 and 2 split
    // 0.5 and 0.5 between their two neighbours, and value 3 gives 1.0 to 2. Every Paths list in
    // this method keeps that total of 1.0 per first value. The seat at (2,2) shares its coordinate
    // with a move trigger.
    Pine.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(2,2), TrapRules.moveTrigger }, { new(5,1), TrapRules.moveTrigger }, { new(6,2), TrapRules.moveTrigger }, { new(7,0), TrapRules.moveTrigger }, { new(7,3), TrapRules.moveTrigger },},
      Seats = new() { { new(2,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry023, Maybe.Empty) },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
    };
    // WinCondition 30 with eight move triggers, each with a match at (8−x, 3−y): (0,0) with (8,3),
    // (1,3) with (7,0), (2,1) with (6,2), and (3,2) with (5,1). Tide's skirmish also sets
    // WinCondition 30.
    Pine.SkirmishRules = new Combatant.BattleState {
      WinCondition = 30,
      PlacedUnits = new() { { new(0,0), TrapRules.moveTrigger }, { new(1,3), TrapRules.moveTrigger }, { new(2,1), TrapRules.moveTrigger }, { new(3,2), TrapRules.moveTrigger }, { new(5,1), TrapRules.moveTrigger }, { new(6,2), TrapRules.moveTrigger }, { new(7,0), TrapRules.moveTrigger }, { new(8,3), TrapRules.moveTrigger },},
    };
    // StartCount and TargetCount are both 4, while StartCards and TargetCards each hold three
    // entries: two Entry058 and one Entry014. Entry014 is also Pine's SecondaryCards. Four Jump
    // seats with Entry011 and Entry041 sit at (8,0), (3,0), (3,3) and (8,3). Two Wallclimb seats
    // with Entry012 and Entry035 sit at (7,1) and (7,2). No Requirement is set.
    Pine.PuzzleRules = new Combatant.PuzzleState {
      Delay = 0.0f,
      MaxSlots = 2,
      SlotLimit = 4,
      Seats = new() { { new(8,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry011, FieldRegistry.Entry041) }, { new(3,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry011, FieldRegistry.Entry041) }, { new(7,1), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry012, FieldRegistry.Entry035) }, { new(7,2), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry012, FieldRegistry.Entry035) }, { new(3,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry011, FieldRegistry.Entry041) }, { new(8,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry011, FieldRegistry.Entry041) },},
      Hint = LocalizedStrings.Translate(StringTable.Lookup(-160814567), null),
      StartCount = 4,
      StartCards = new[] { FieldRegistry.Entry058, FieldRegistry.Entry058, FieldRegistry.Entry014 },
      TargetCount = 4,
      TargetCards = new[] { FieldRegistry.Entry058, FieldRegistry.Entry058, FieldRegistry.Entry014 },
    };
    Pine.CanRetreat = false;
    Pine.Reinforcements = ChallengeRules.MinesForGoldChallenge;
    Pine.Position = new Impeller.Vector2(560f, 368f);
    Pine.Backdrop = GameSprites.Scenes.Sprites.Maps.Map33;
    Pine.Controller = Music.River;
    Pine.Description = LocalizedStrings.Translate(StringTable.Lookup(-160814683), null);
    Pine.Name = LocalizedStrings.Translate(StringTable.Lookup(-160814706), null);
    Pine.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry18, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814699), null), Position = new(935f, 349f), Tier = Priority.Level5, Kind = Layout.Right },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission16, Pine);
    Quartz.PrimaryCards = FieldRegistry.Entry045;
    Quartz.SecondaryCards = FieldRegistry.Entry013;
    Quartz.ReserveCards = FieldRegistry.Entry046;
    Quartz.Deck = Definitions.RuneDefinition;
    Quartz.Team = Team.RightTeam;
    Quartz.Modifiers = StoryRegistry.StoryItem31;
    Quartz.Buffs = StoryRegistry.StoryItem32;
    Quartz.Border = HudLayout.LevelFrame;
    // Three right-team Entry113 seats sit at first coordinate 4, listed in the order of second
    // coordinates 1, 3 and 0. The three-entry Paths has no entry starting from 2. Mango keeps both
    // attack triggers and uses four seats with the full six-entry Paths.
    Quartz.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(6,0), TrapRules.attackTrigger }, { new(6,3), TrapRules.attackTrigger },},
      Seats = new() { { new(4,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) }, { new(4,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) }, { new(4,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 2, 1.0 ), new (3, 2, 1.0 ) },
    };
    // Eight Entry141 seats: the right team fills every cell with first coordinate 3, and the left
    // team every cell with first coordinate 5. The two captures at (4,1) and (4,2) lie between
    // them. MaxSlots is 2, and no Delay is set in this skirmish.
    Quartz.SkirmishRules = new Combatant.BattleState {
      MaxSlots = 2,
      PlacedUnits = new() { { new(4,1), TrapRules.captureTrigger }, { new(4,2), TrapRules.captureTrigger },},
      Seats = new() { { new(3,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry141, Maybe.Empty) }, { new(3,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry141, Maybe.Empty) }, { new(3,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry141, Maybe.Empty) }, { new(3,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry141, Maybe.Empty) }, { new(5,0), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry141, Maybe.Empty) }, { new(5,1), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry141, Maybe.Empty) }, { new(5,2), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry141, Maybe.Empty) }, { new(5,3), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry141, Maybe.Empty) },},
    };
    Quartz.CanRetreat = true;
    Quartz.Reinforcements = ChallengeRules.MortarVictoryPointChallenge;
    Quartz.Backups = ChallengeRules.HckKillChallenge;
    Quartz.Position = new Impeller.Vector2(536f, 274f);
    Quartz.Backdrop = GameSprites.Scenes.Sprites.Maps.Map18;
    Quartz.Style = Sounds.TokenSet02.Finale;
    Quartz.Controller = Music.River;
    Quartz.Description = LocalizedStrings.Translate(StringTable.Lookup(-160814772), null);
    Quartz.Name = LocalizedStrings.Translate(StringTable.Lookup(-160814760), null);
    // The first slot is Level10 on the left with Duration 200; the second is Level9 on the right
    // with Duration 280. Mango copies both slots. Cobalt reuses the same artwork and label keys
    // with the sides, tiers and x positions swapped.
    Quartz.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry06, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814785), null), Position = new(380f, 384f), Tier = Priority.Level10, Kind = Layout.Left, Duration = 200 }, new() { Artwork = EntryCatalog.SettingEntry18, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814823), null), Position = new(965f, 359f), Tier = Priority.Level9, Kind = Layout.Right, Duration = 280 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission17, Quartz);
    Reef.PrimaryCards = FieldRegistry.Entry066;
    Reef.SecondaryCards = FieldRegistry.Entry012;
    Reef.Deck = Definitions.GemDefinition;
    Reef.Team = Team.RightTeam;
    Reef.Modifiers = StoryRegistry.StoryItem39;
    Reef.Border = HudLayout.GoalMarker;
    // Reef sets Modifiers but no Buffs. A buff trigger at (2,1) and captures at (6,1) and (4,2) go
    // with two wall-climbing Entry098 seats at (8,0) and (7,3). Nutmeg copies this BattleState
    // unchanged.
    Reef.NormalRules = new Combatant.BattleState {
      PlacedUnits = new() { { new(2,1), TrapRules.buffTrigger }, { new(6,1), TrapRules.captureTrigger }, { new(4,2), TrapRules.captureTrigger },},
      Seats = new() { { new(8,0), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry098, Maybe.Empty) }, { new(7,3), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry098, Maybe.Empty) },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
    };
    // Both pairs mirror under (8−x, 3−y): the buff at (2,1) matches the one at (6,2), and the
    // capture at (3,2) matches the one at (5,1).
    Reef.SkirmishRules = new Combatant.BattleState {
      PlacedUnits = new() { { new(2,1), TrapRules.buffTrigger }, { new(3,2), TrapRules.captureTrigger }, { new(5,1), TrapRules.captureTrigger }, { new(6,2), TrapRules.buffTrigger },},
    };
    Reef.CanRetreat = false;
    Reef.Reinforcements = ChallengeRules.ListCheckChallenge;
    Reef.Backups = ChallengeRules.IroncladKillChallenge;
    Reef.Position = new Impeller.Vector2(482f, 330f);
    Reef.Backdrop = GameSprites.Scenes.Sprites.Maps.Map19;
    Reef.Style = Sounds.TokenSet02.Calm;
    Reef.Controller = Music.Meadow;
    Reef.Description = LocalizedStrings.Translate(StringTable.Lookup(-160814893), null);
    Reef.Name = LocalizedStrings.Translate(StringTable.Lookup(-160814918), null);
    Reef.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry05, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814970), null), Position = new(493f, 358f), Tier = Priority.Level10, Duration = 320 },
    };
    // IsOptional is set at the end of the block, after Slots, rather than near the top as in Glade
    // or Juniper. It still comes before the Register call.
    Reef.IsOptional = true;
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission18, Reef);
    Sage.PrimaryCards = FieldRegistry.Entry025;
    Sage.SecondaryCards = FieldRegistry.Entry020;
    Sage.Deck = Definitions.OrbDefinition;
    Sage.Team = Team.RightTeam;
    Sage.Modifiers = StoryRegistry.StoryItem33;
    Sage.Buffs = StoryRegistry.StoryItem34;
    Sage.Border = HudLayout.TitleLogo;
    // Two captures, FirstPick 46 for the left team, IsOpen and ShowHints, TimeLimit 5.0f, and
    // three handlers: StartSiege on finish, AnnounceTurn per turn and NeutralizeObjective on
    // failure. Opal, the partner, repeats this BattleState unchanged.
    Sage.NormalRules = new Combatant.BattleState {
      PlacedUnits = new() { { new(2,1), TrapRules.captureTrigger }, { new(4,2), TrapRules.captureTrigger },},
      FirstPick = System.Tuple.Create(46, Team.LeftTeam),
      IsOpen = true,
      OnFinish = Events.StartSiege,
      OnTurn = Events.AnnounceTurn,
      TimeLimit = 5.0f,
      ShowHints = true,
      OnFail = Events.NeutralizeObjective,
    };
    // The skirmish moves the captures to (5,2) and (7,1) and lowers FirstPick from 46 to 45, still
    // for the left team.
    Sage.SkirmishRules = new Combatant.BattleState {
      PlacedUnits = new() { { new(5,2), TrapRules.captureTrigger }, { new(7,1), TrapRules.captureTrigger },},
      FirstPick = System.Tuple.Create(45, Team.LeftTeam),
    };
    Sage.CanRetreat = true;
    Sage.Reinforcements = ChallengeRules.HoldAllFlagsChallenge;
    Sage.Position = new Impeller.Vector2(438f, 248f);
    Sage.Backdrop = GameSprites.Scenes.Sprites.Maps.Map25;
    Sage.Style = Sounds.TokenSet02.March;
    Sage.Controller = Music.Meadow;
    Sage.Description = LocalizedStrings.Translate(StringTable.Lookup(-160815013), null);
    Sage.Name = LocalizedStrings.Translate(StringTable.Lookup(-160815069), null);
    Sage.ReserveCards = FieldRegistry.Entry059;
    Sage.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry03, Label = LocalizedStrings.Translate(StringTable.Lookup(-160815096), null), Position = new(328f, 274f), Tier = Priority.Level6 },
    };
    // Sage sets its puzzle rules after Slots, whereas Glade, Juniper, Maple and Pine set them
    // before CanRetreat. One Wallclimb seat, at (8,1), goes with three Jump seats, and each seat
    // carries a second entry: Entry111 on three and Entry041 on the one at (3,2). StartCards holds
    // four entries and TargetCards three. StartCount and TargetCount are given as −7 and −4.
    Sage.PuzzleRules = new Combatant.PuzzleState {
      Delay = 0.0f,
      MaxSlots = 1,
      SlotLimit = 2,
      Seats = new() { { new(8,1), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry101, FieldRegistry.Entry111) }, { new(6,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry099, FieldRegistry.Entry111) }, { new(6,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry099, FieldRegistry.Entry111) }, { new(3,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry099, FieldRegistry.Entry041) },},
      Hint = LocalizedStrings.Translate(StringTable.Lookup(-160811047), null),
      StartCount = -7,
      StartCards = new[] { FieldRegistry.Entry020, FieldRegistry.Entry020, FieldRegistry.Entry041, FieldRegistry.Entry011 },
      TargetCount = -4,
      TargetCards = new[] { FieldRegistry.Entry020, FieldRegistry.Entry072, FieldRegistry.Entry011 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission19, Sage);
    Tide.SecondaryCards = FieldRegistry.Entry042;
    Tide.Deck = Definitions.TomeDefinition;
    Tide.Team = Team.RightTeam;
    Tide.Modifiers = StoryRegistry.StoryItem35;
    Tide.Buffs = StoryRegistry.StoryItem36;
    Tide.Border = HudLayout.TrophyTile;
    // A single attack trigger at (4,1) with the six-entry Paths. Pebble repeats this BattleState
    // exactly. Tide sets its PrimaryCards later in the block, after CanRetreat.
    Tide.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(4,1), TrapRules.attackTrigger },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
    };
    // WinCondition 30 with seven move triggers whose second coordinate alternates between 1 and 2
    // as the first coordinate rises from 1 to 7.
    Tide.SkirmishRules = new Combatant.BattleState {
      WinCondition = 30,
      PlacedUnits = new() { { new(1,1), TrapRules.moveTrigger }, { new(2,2), TrapRules.moveTrigger }, { new(3,1), TrapRules.moveTrigger }, { new(4,2), TrapRules.moveTrigger }, { new(5,1), TrapRules.moveTrigger }, { new(6,2), TrapRules.moveTrigger }, { new(7,1), TrapRules.moveTrigger },},
    };
    Tide.CanRetreat = false;
    Tide.PrimaryCards = FieldRegistry.Entry024;
    Tide.Reinforcements = ChallengeRules.AllUnitsChallenge;
    Tide.Backups = ChallengeRules.IroncladAttackChallenge;
    Tide.Position = new Impeller.Vector2(452f, 135f);
    Tide.Backdrop = GameSprites.Scenes.Sprites.Maps.Map24;
    Tide.Controller = Music.Meadow;
    Tide.Style = Sounds.TokenSet02.Breeze;
    Tide.Description = LocalizedStrings.Translate(StringTable.Lookup(-160811158), null);
    Tide.Name = LocalizedStrings.Translate(StringTable.Lookup(-160811143), null);
    Tide.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry13, Label = LocalizedStrings.Translate(StringTable.Lookup(-160811172), null), Position = new(307f, 279f), Tier = Priority.Level6 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission20, Tide);
    Umber.Deck = Definitions.RingDefinition;
    Umber.Team = Team.RightTeam;
    Umber.Modifiers = StoryRegistry.StoryItem37;
    Umber.Buffs = StoryRegistry.StoryItem38;
    Umber.Border = HudLayout.MedalTile;
    Umber.PrimaryCards = FieldRegistry.Entry203;
    Umber.CanRetreat = true;
    Umber.Reinforcements = ChallengeRules.AllNonInfantryChallenge;
    Umber.Backups = ChallengeRules.SpeedRunChallenge;
    Umber.Position = new Impeller.Vector2(474f, 60f);
    Umber.Backdrop = GameSprites.Scenes.Sprites.Maps.Map27;
    Umber.Style = Sounds.TokenSet02.Storm;
    Umber.Reach = Events.FixedReach;
    Umber.Controller = Music.Fortress;
    Umber.SecondaryCards = FieldRegistry.Entry105;
    // Boss pairs Entry135 with the left team. There are route triggers at (2,0) and (2,3) and
    // seats at (4,0) and (4,3). TimeLimit 14.0f is the longest in the method, and AllowRepeat and
    // ShowHints are set. OnStart is wrapped as Maybe.Some with an explicit Action<Camera2, Camera,
    // Battlefield> type argument. That argument fixes the delegate type the method group
    // Events.StartRaid is converted to.
    Umber.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(2,0), TrapRules.routeTrigger }, { new(2,3), TrapRules.routeTrigger },},
      Seats = new() { { new(4,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry099, FieldRegistry.Entry102) }, { new(4,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry099, FieldRegistry.Entry102) },},
      Boss = System.Tuple.Create(FieldRegistry.Entry135, Team.LeftTeam),
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
      TimeLimit = 14.0f,
      AllowRepeat = true,
      ShowHints = true,
      OnStart = Maybe.Some<Action<Camera2, Camera, Battlefield>>(Events.StartRaid),
    };
    // The skirmish sets only Delay 1.0f and OnFinish Events.AddBonusTime. Every other member keeps
    // the value a new BattleState starts with.
    Umber.SkirmishRules = new Combatant.BattleState {
      Delay = 1.0f,
      OnFinish = Events.AddBonusTime,
    };
    Umber.Description = LocalizedStrings.Translate(StringTable.Lookup(-160811242), null);
    Umber.Name = LocalizedStrings.Translate(StringTable.Lookup(-160811292), null);
    Umber.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry19, Label = LocalizedStrings.Translate(StringTable.Lookup(-160811314), null), Position = new(723f, 262f), Tier = Priority.Level5, Kind = Layout.Right, Duration = 290 },
    };
    // ReserveCards is set after Slots, the last assignment before Register. Because it still comes
    // before the Register call, the object handed over already carries it.
    Umber.ReserveCards = FieldRegistry.Entry068;
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission21, Umber);
    // Vale, Willow and Xenon are registered under Mission22, Mission23 and Mission24. This method
    // sets no property on any of them, so they reach the registry with whatever values they
    // already hold.
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission22, Vale);
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission23, Willow);
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission24, Xenon);
    // Yarrow repeats Amber's Options, rules, marker, backdrop, music, Name and Description keys
    // and slot. The differences are ReserveCards (Entry154 instead of Entry001), y position 145
    // instead of 115, no Modifiers or Buffs, and an OnFinish of Events.FinishTutorial that Amber
    // does not have.
    Yarrow.ReserveCards = FieldRegistry.Entry154;
    Yarrow.Deck = Definitions.ScrollDefinition;
    Yarrow.CanRetreat = false;
    Yarrow.Description = LocalizedStrings.Translate(StringTable.Lookup(-160816543), null);
    Yarrow.Team = Team.RightTeam;
    Yarrow.Style = Sounds.TokenSet02.Intro;
    Yarrow.Options = new Combatant.PlayOptions {
      Priority = 1,
      Targets = new[] { FieldRegistry.Entry001 },
      Speed = 1f,
      IsDelayed = true,
    };
    Yarrow.Border = HudLayout.BannerTop;
    Yarrow.NormalRules = new Combatant.BattleState {
      MaxSlots = 1,
      SlotLimit = 2,
      RetryCount = 1,
      Delay = 0.0f,
      Spawns = new() { { Team.LeftTeam, new(0, new[] { 1, 2, 3 }) }, { Team.RightTeam, new(8, new[] { 0, 1, 2, 3 }) } },
      OnFinish = Events.FinishTutorial,
      Markers =
      new Combatant.Marker[] { new() { Model = Impeller.Scene.Group(new Impeller.Scene[] { GameSprites.Overlays.Highlight.WithOrigin(HotspotKind.Default2).WithColor(Impeller.Color4.White().WithAlpha(0.5f)), AnimatedScenes.CycleSprites(GameSprites.Sprites.Atlas.Effects.Sparkle.Frames, 1.17f, 0) }), Placement = new(0, 0), Caption = LocalizedStrings.Translate(StringTable.Lookup(-160816565), null) }},
    };
    Yarrow.Position = new Impeller.Vector2(1191f, 145f);
    Yarrow.Backdrop = GameSprites.Scenes.Sprites.Maps.Map29;
    Yarrow.Controller = Music.Tutorial;
    Yarrow.Name = LocalizedStrings.Translate(StringTable.Lookup(-160816637), null);
    Yarrow.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry01, Label = LocalizedStrings.Translate(StringTable.Lookup(-160816595), null), Position = new(255f, 344f), Tier = Priority.Level6, Duration = 250 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission25, Yarrow);
    Bramble.ReserveCards = FieldRegistry.Entry155;
    Bramble.Deck = Definitions.AmuletDefinition;
    Bramble.CanRetreat = false;
    Bramble.Team = Team.RightTeam;
    // Targets joins eight runs: 5 Entry148, 2 Entry149, 2 Entry165, 3 Entry150, 1 Entry058, 2
    // Entry054, 1 Entry059 and 3 Entry053. That gives 5+2+2+3+1+2+1+3 = 19 entries in that order.
    // IsSilent and IsHidden are set together with Speed 4f, which Sorrel shares, and a translated
    // Message is given where Birch and Cedar give a Tag.
    Bramble.Options = new Combatant.PlayOptions {
      Priority = 3,
      AllowRetreat = true,
      Message = LocalizedStrings.Translate(StringTable.Lookup(-160811335), null),
      Targets = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Empty<Unit>(), Enumerable.Repeat<Unit>(FieldRegistry.Entry148, 5)), Enumerable.Repeat<Unit>(FieldRegistry.Entry149, 2)), Enumerable.Repeat<Unit>(FieldRegistry.Entry165, 2)), Enumerable.Repeat<Unit>(FieldRegistry.Entry150, 3)), Enumerable.Repeat<Unit>(FieldRegistry.Entry058, 1)), Enumerable.Repeat<Unit>(FieldRegistry.Entry054, 2)), Enumerable.Repeat<Unit>(FieldRegistry.Entry059, 1)), Enumerable.Repeat<Unit>(FieldRegistry.Entry053, 3))),
      IsSilent = true,
      Speed = 4f,
      IsHidden = true,
    };
    Bramble.Border = HudLayout.IconBlank;
    // Two left-team seats: (2,1) with Entry151 plus Entry153, and (1,3) with Entry152 alone. Both
    // teams' Spawns list all four values. There is one empty trigger at (4,0), one caption-less
    // marker at (0,0), and a single Paths entry, (0, 1, 1.0).
    Bramble.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      MaxSlots = 6,
      PlacedUnits = new() { { new(4,0), TrapRules.emptyTriggerA },},
      Seats = new() { { new(2,1), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry151, FieldRegistry.Entry153) }, { new(1,3), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry152, Maybe.Empty) },},
      Spawns = new() { { Team.LeftTeam, new(0, new[] { 0, 1, 2, 3 }) }, { Team.RightTeam, new(8, new[] { 0, 1, 2, 3 }) } },
      Markers =
      new Combatant.Marker[] { new() { Model = AnimatedScenes.CycleSprites(GameSprites.Sprites.Atlas.Atlas2.FrameSprites.Frames, 1.17f, 0), Placement = new(0, 0) },
},
      Paths = new() { new (0, 1, 1.0 ) },
    };
    Bramble.Position = new Impeller.Vector2(1167f, 219f);
    Bramble.Backdrop = GameSprites.Scenes.Sprites.Maps.Map05;
    Bramble.Controller = Music.Tutorial;
    // Bramble reuses Dune's Description and Name keys and its backdrop, so both missions show the
    // same name and description. The slot label key is different.
    Bramble.Description = LocalizedStrings.Translate(StringTable.Lookup(-160813064), null);
    Bramble.Name = LocalizedStrings.Translate(StringTable.Lookup(-160813115), null);
    Bramble.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry02, Label = LocalizedStrings.Translate(StringTable.Lookup(-160811366), null), Position = new(274f, 360f), Tier = Priority.Level10 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission28, Bramble);
    // From here to Raven, each block sets Partner to a mission built earlier in this method, in
    // the same order the originals were registered (Fjord, Glade, Harbor and so on up to Umber).
    // These blocks register as Mission29 to Mission43. None of them sets cards, Modifiers, Buffs
    // or challenge rules. Each copies its original's Position, Backdrop, Controller and Name and
    // Description keys.
    Clover.Partner = Fjord;
    Clover.IsLocked = true;
    Clover.Deck = Definitions.CharmDefinition;
    Clover.Team = Team.RightTeam;
    Clover.Border = HudLayout.ComboPanel;
    Clover.OnStep = AddSecondaryHud;
    // This matches Fjord's normal rules except for the seat at (4,1), which uses Entry161 and
    // passes a fifth argument, 2. The only seats in this method with a fifth argument are this
    // one, Delta's (3), Garnet's two (2 each) and Jade's (3).
    Clover.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      MaxSlots = 6,
      Seats = new() { { new(4,1), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry161, Maybe.Empty, 2) },},
      PlacedUnits = new() { { new(0,0), TrapRules.emptyTriggerA }, { new(1,0), TrapRules.emptyTriggerA }, { new(2,0), TrapRules.emptyTriggerA }, { new(3,0), TrapRules.emptyTriggerA }, { new(4,0), TrapRules.emptyTriggerA }, { new(5,0), TrapRules.emptyTriggerA }, { new(6,0), TrapRules.emptyTriggerA }, { new(7,0), TrapRules.emptyTriggerA }, { new(8,0), TrapRules.emptyTriggerA },},
      Spawns = new() { { Team.LeftTeam, new(0, new[] { 1, 2, 3 }) }, { Team.RightTeam, new(8, new[] { 1, 2, 3 }) } },
    };
    Clover.CanRetreat = false;
    Clover.Position = new Impeller.Vector2(1105f, 284f);
    Clover.Backdrop = GameSprites.Scenes.Sprites.Maps.Map32;
    Clover.Style = Sounds.TokenSet02.March;
    Clover.Controller = Music.Village;
    Clover.Description = LocalizedStrings.Translate(StringTable.Lookup(-160813064), null);
    Clover.Name = LocalizedStrings.Translate(StringTable.Lookup(-160813208), null);
    Clover.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry08, Label = LocalizedStrings.Translate(StringTable.Lookup(-160813195), null), Position = new(301f, 359f), Tier = Priority.Level10 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission29, Clover);
    Delta.Partner = Glade;
    Delta.Deck = Definitions.MaskDefinition;
    Delta.Team = Team.RightTeam;
    Delta.Border = HudLayout.MenuButton;
    Delta.OnStep = SpawnBannerActorRepeat;
    Delta.Reach = Events.ScanReach;
    // Glade's two captures stay in place. The wall-climbing seat becomes a Jump seat at (3,3) with
    // Entry163 and fifth argument 3, and the six-entry Paths is added. Glade's skirmish and puzzle
    // rules have no counterpart in this block.
    Delta.NormalRules = new Combatant.BattleState {
      Seats = new() { { new(3,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry163, Maybe.Empty, 3) },},
      PlacedUnits = new() { { new(2,1), TrapRules.captureTrigger }, { new(6,2), TrapRules.captureTrigger },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
    };
    Delta.CanRetreat = false;
    Delta.Position = new Impeller.Vector2(1190f, 312f);
    Delta.Backdrop = GameSprites.Scenes.Sprites.Maps.Map30;
    Delta.Controller = Music.Village;
    Delta.Description = LocalizedStrings.Translate(StringTable.Lookup(-160813378), null);
    Delta.Name = LocalizedStrings.Translate(StringTable.Lookup(-160813428), null);
    Delta.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry03, Label = LocalizedStrings.Translate(StringTable.Lookup(-160813419), null), Position = new(318f, 304f), Tier = Priority.Level10, Duration = 280 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission30, Delta);
    Echo.Partner = Harbor;
    Echo.Deck = Definitions.HelmDefinition;
    Echo.Team = Team.RightTeam;
    Echo.Border = HudLayout.MenuButtonSelected;
    // Harbor's two attack triggers at (4,0) and (4,3), plus the six-entry Paths, which Harbor's
    // rules do not have. There is no skirmish assignment here, unlike Harbor.
    Echo.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(4,0), TrapRules.attackTrigger }, { new(4,3), TrapRules.attackTrigger },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
    };
    Echo.CanRetreat = false;
    Echo.Position = new Impeller.Vector2(1150f, 375f);
    Echo.Backdrop = GameSprites.Scenes.Sprites.Maps.Map04;
    Echo.Controller = Music.Village;
    Echo.Description = LocalizedStrings.Translate(StringTable.Lookup(-160813531), null);
    Echo.Name = LocalizedStrings.Translate(StringTable.Lookup(-160813554), null);
    Echo.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry14, Label = LocalizedStrings.Translate(StringTable.Lookup(-160813546), null), Position = new(999f, 282f), Tier = Priority.Level5, Kind = Layout.Right, Duration = 270 }, new() { Artwork = EntryCatalog.SettingEntry03, Label = LocalizedStrings.Translate(StringTable.Lookup(-160813618), null), Position = new(328f, 274f), Tier = Priority.Level6 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission31, Echo);
    Fern.Partner = Iris;
    Fern.Deck = Definitions.GloveDefinition;
    Fern.Team = Team.RightTeam;
    Fern.Border = HudLayout.FooterStrip;
    // This repeats Iris's normal rules entry by entry: Boss, shield and empty triggers, seats and
    // TimeLimit 4.3f. Fern has no skirmish rules and sets CanRetreat to false, where Iris sets it
    // to true.
    Fern.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      Boss = System.Tuple.Create(FieldRegistry.Entry086, Team.LeftTeam),
      PlacedUnits = new() { { new(6,0), TrapRules.shieldTrigger }, { new(6,1), TrapRules.shieldTrigger }, { new(6,2), TrapRules.shieldTrigger }, { new(6,3), TrapRules.shieldTrigger }, { new(7,0), TrapRules.getTrigger }, { new(7,1), TrapRules.emptyTriggerA }, { new(7,2), TrapRules.emptyTriggerA }, { new(7,3), TrapRules.emptyTriggerA }, { new(8,0), TrapRules.emptyTriggerA }, { new(8,1), TrapRules.emptyTriggerA }, { new(8,2), TrapRules.emptyTriggerA }, { new(8,3), TrapRules.emptyTriggerA },},
      Seats = new() { { new(7,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry086, Maybe.Empty) }, { new(8,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry082, FieldRegistry.Entry038) }, { new(8,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry082, FieldRegistry.Entry038) }, { new(8,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry082, FieldRegistry.Entry038) }, { new(8,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry082, FieldRegistry.Entry038) },},
      TimeLimit = 4.3f,
    };
    Fern.CanRetreat = false;
    Fern.Position = new Impeller.Vector2(1100f, 446f);
    Fern.Backdrop = GameSprites.Scenes.Sprites.Maps.Map26;
    Fern.Controller = Music.Fortress;
    Fern.Description = LocalizedStrings.Translate(StringTable.Lookup(-160813690), null);
    Fern.Name = LocalizedStrings.Translate(StringTable.Lookup(-160813675), null);
    Fern.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry09, Label = LocalizedStrings.Translate(StringTable.Lookup(-160813701), null), Position = new(335f, 295f), Tier = Priority.Level6 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission32, Fern);
    Garnet.Partner = Juniper;
    Garnet.Deck = Definitions.CloakDefinition;
    Garnet.Team = Team.RightTeam;
    Garnet.Style = Sounds.TokenSet02.Tense;
    Garnet.Border = HudLayout.PauseOverlay;
    // Juniper's three captures plus two left-team Entry160 seats, at (4,0) and (2,3), each with
    // fifth argument 2. The Spawns copy Kelp's uneven layout, with the right team limited to 1 and
    // 2. Style is set to Tense, as in Juniper.
    Garnet.NormalRules = new Combatant.BattleState {
      PlacedUnits = new() { { new(2,1), TrapRules.captureTrigger }, { new(6,1), TrapRules.captureTrigger }, { new(4,2), TrapRules.captureTrigger },},
      Seats = new() { { new(4,0), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry160, Maybe.Empty, 2) }, { new(2,3), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry160, Maybe.Empty, 2) },},
      Spawns = new() { { Team.LeftTeam, new(0, new[] { 0, 1, 2, 3 }) }, { Team.RightTeam, new(8, new[] { 1, 2 }) } },
    };
    Garnet.CanRetreat = false;
    Garnet.Position = new Impeller.Vector2(1021f, 389f);
    Garnet.Backdrop = GameSprites.Scenes.Sprites.Maps.Map31;
    Garnet.Controller = Music.Forest;
    Garnet.Description = LocalizedStrings.Translate(StringTable.Lookup(-160813799), null);
    Garnet.Name = LocalizedStrings.Translate(StringTable.Lookup(-160813851), null);
    Garnet.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry15, Label = LocalizedStrings.Translate(StringTable.Lookup(-160813876), null), Position = new(999f, 282f), Tier = Priority.Level5, Kind = Layout.Right, Duration = 250 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission33, Garnet);
    Hazel.Partner = Kelp;
    Hazel.Deck = Definitions.BeltDefinition;
    Hazel.Team = Team.RightTeam;
    Hazel.Border = HudLayout.LifeGauge;
    Hazel.OnStep = AddSideHudIconRepeat;
    // Kelp's capture at (4,1) and attack at (2,2) stay in place. Spawns now give both teams all
    // four values. OnStep uses the Repeat counterpart of Kelp's handler.
    Hazel.NormalRules = new Combatant.BattleState {
      Spawns = new() { { Team.LeftTeam, new(0, new[] { 0, 1, 2, 3 }) }, { Team.RightTeam, new(8, new[] { 0, 1, 2, 3 }) } },
      PlacedUnits = new() { { new(4,1), TrapRules.captureTrigger }, { new(2,2), TrapRules.attackTrigger },},
    };
    Hazel.CanRetreat = false;
    Hazel.Position = new Impeller.Vector2(936f, 468f);
    Hazel.Backdrop = GameSprites.Scenes.Sprites.Maps.Map02;
    Hazel.Style = Sounds.TokenSet02.Calm;
    Hazel.Controller = Music.Forest;
    Hazel.Description = LocalizedStrings.Translate(StringTable.Lookup(-160813903), null);
    Hazel.Name = LocalizedStrings.Translate(StringTable.Lookup(-160813925), null);
    Hazel.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry11, Label = LocalizedStrings.Translate(StringTable.Lookup(-160813979), null), Position = new(393f, 326f), Tier = Priority.Level10 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission34, Hazel);
    Indigo.Partner = Lumen;
    Indigo.Deck = Definitions.BraceletDefinition;
    Indigo.Team = Team.RightTeam;
    Indigo.Border = HudLayout.ShieldGauge;
    // Lumen's FirstPick 30, TimeLimit 4.0f and OnFail are kept. The captures move from (6,1) and
    // (6,2) to (5,1) and (5,2), and the six-entry Paths is added.
    Indigo.NormalRules = new Combatant.BattleState {
      PlacedUnits = new() { { new(5,1), TrapRules.captureTrigger }, { new(5,2), TrapRules.captureTrigger },},
      FirstPick = System.Tuple.Create(30, Team.LeftTeam),
      TimeLimit = 4.0f,
      OnFail = Events.FailMission,
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
    };
    Indigo.CanRetreat = false;
    Indigo.Position = new Impeller.Vector2(838f, 511f);
    Indigo.Backdrop = GameSprites.Scenes.Sprites.Maps.Map17;
    Indigo.Style = Sounds.TokenSet02.March;
    Indigo.Controller = Music.Forest;
    Indigo.Description = LocalizedStrings.Translate(StringTable.Lookup(-160814034), null);
    Indigo.Name = LocalizedStrings.Translate(StringTable.Lookup(-160814020), null);
    Indigo.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry10, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814080), null), Position = new(380f, 349f), Tier = Priority.Level10 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission35, Indigo);
    Jade.Partner = Maple;
    Jade.Deck = Definitions.CrownDefinition;
    Jade.Team = Team.RightTeam;
    Jade.Border = HudLayout.HeartGauge;
    // Maple's row of empty triggers is kept. The capture moves from (4,2) to (5,2), and a
    // right-team Entry162 seat with fifth argument 3 sits at (4,1). OnFinish uses the Repeat
    // counterpart of Maple's handler.
    Jade.NormalRules = new Combatant.BattleState {
      PlacedUnits = new() { { new(0,0), TrapRules.emptyTriggerA }, { new(1,0), TrapRules.emptyTriggerB }, { new(2,0), TrapRules.emptyTriggerB }, { new(3,0), TrapRules.emptyTriggerB }, { new(4,0), TrapRules.emptyTriggerA }, { new(5,0), TrapRules.emptyTriggerB }, { new(6,0), TrapRules.emptyTriggerB }, { new(7,0), TrapRules.emptyTriggerB }, { new(8,0), TrapRules.emptyTriggerA }, { new(5,2), TrapRules.captureTrigger },},
      Seats = new() { { new(4,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry162, Maybe.Empty, 3) },},
      Spawns = new() { { Team.LeftTeam, new(0, new[] { 1, 2, 3 }) }, { Team.RightTeam, new(8, new[] { 1, 2, 3 }) } },
      OnFinish = TriggerTumbleweedChanceRepeat,
    };
    Jade.CanRetreat = false;
    Jade.Position = new Impeller.Vector2(743f, 429f);
    Jade.Backdrop = GameSprites.Scenes.Sprites.Maps.Map20;
    Jade.Style = Sounds.TokenSet02.Calm;
    Jade.Controller = Music.River;
    Jade.Description = LocalizedStrings.Translate(StringTable.Lookup(-160814220), null);
    Jade.Name = LocalizedStrings.Translate(StringTable.Lookup(-160814267), null);
    Jade.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry12, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814253), null), Position = new(317f, 280f), Tier = Priority.Level6 }, new() { Artwork = EntryCatalog.SettingEntry16, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814285), null), Position = new(922f, 206f), Tier = Priority.Level6, Kind = Layout.Right },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission36, Jade);
    Koi.Partner = Onyx;
    Koi.Deck = Definitions.StaffDefinition;
    Koi.Team = Team.RightTeam;
    Koi.Border = HudLayout.CoinSlot;
    // Five left-team seats alternate between Entry137 and Entry164, extending Onyx's two. The seat
    // at (1,0) is unchanged, while the one at (3,1) switches from Entry137 to Entry164. The
    // triggers, Spawns and single Paths entry match Onyx.
    Koi.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(3,3), TrapRules.attackTrigger }, { new(4,0), TrapRules.bannerTrigger }, { new(4,1), TrapRules.emptyTriggerA }, { new(6,1), TrapRules.attackTrigger },},
      Seats = new() { { new(1,0), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry137, Maybe.Empty) }, { new(3,1), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry164, Maybe.Empty) }, { new(1,2), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry137, Maybe.Empty) }, { new(5,3), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry164, Maybe.Empty) }, { new(7,2), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry137, Maybe.Empty) },},
      Spawns = new() { { Team.LeftTeam, new(0, new[] { 0, 1, 2, 3 }) }, { Team.RightTeam, new(8, new[] { 1, 2, 3 }) } },
      Paths = new() { new (1, 2, 1.0 ) },
    };
    Koi.CanRetreat = false;
    Koi.Position = new Impeller.Vector2(655f, 394f);
    Koi.Backdrop = GameSprites.Scenes.Sprites.Maps.Map28;
    Koi.Style = Sounds.TokenSet02.March;
    Koi.Controller = Music.River;
    Koi.Description = LocalizedStrings.Translate(StringTable.Lookup(-160814392), null);
    Koi.Name = LocalizedStrings.Translate(StringTable.Lookup(-160814382), null);
    // Only Onyx's right-side slot is kept, and it is listed first. A new left slot with
    // SettingEntry20 at (536,530) follows it.
    Koi.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry16, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814468), null), Position = new(922f, 206f), Tier = Priority.Level6, Kind = Layout.Right }, new() { Artwork = EntryCatalog.SettingEntry20, Label = LocalizedStrings.Translate(StringTable.Lookup(-160811427), null), Position = new(536f, 530f), Tier = Priority.Level6, Kind = Layout.Left },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission37, Koi);
    Lotus.Partner = Pine;
    Lotus.Deck = Definitions.WandDefinition;
    Lotus.Team = Team.RightTeam;
    Lotus.Border = HudLayout.KeyHint;
    Lotus.OnStep = SpawnSpriteRunnerRepeat;
    // These are Pine's normal rules with the seat's unit changed from Entry023 to Entry022. The
    // seat still shares (2,2) with a move trigger.
    Lotus.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(2,2), TrapRules.moveTrigger }, { new(5,1), TrapRules.moveTrigger }, { new(6,2), TrapRules.moveTrigger }, { new(7,0), TrapRules.moveTrigger }, { new(7,3), TrapRules.moveTrigger },},
      Seats = new() { { new(2,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry022, Maybe.Empty) },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
    };
    Lotus.CanRetreat = false;
    Lotus.Position = new Impeller.Vector2(560f, 368f);
    Lotus.Backdrop = GameSprites.Scenes.Sprites.Maps.Map33;
    Lotus.Controller = Music.River;
    Lotus.Description = LocalizedStrings.Translate(StringTable.Lookup(-160814683), null);
    Lotus.Name = LocalizedStrings.Translate(StringTable.Lookup(-160814706), null);
    Lotus.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry18, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814699), null), Position = new(935f, 349f), Tier = Priority.Level5, Kind = Layout.Right },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission38, Lotus);
    Mango.Partner = Quartz;
    Mango.Deck = Definitions.BowDefinition;
    Mango.Team = Team.RightTeam;
    Mango.Border = HudLayout.LevelFrame;
    // Quartz's attack triggers at (6,0) and (6,3) are kept. The three seats become four Entry113
    // seats at (3,0), (4,1), (4,2) and (3,3), which mirror under (8−x, 3−y), and Paths switches to
    // the six-entry form.
    Mango.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(6,0), TrapRules.attackTrigger }, { new(6,3), TrapRules.attackTrigger },},
      Seats = new() { { new(3,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) }, { new(4,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) }, { new(4,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) }, { new(3,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
    };
    Mango.CanRetreat = false;
    Mango.Position = new Impeller.Vector2(536f, 274f);
    Mango.Backdrop = GameSprites.Scenes.Sprites.Maps.Map18;
    Mango.Style = Sounds.TokenSet02.Finale;
    Mango.Controller = Music.River;
    Mango.Description = LocalizedStrings.Translate(StringTable.Lookup(-160814772), null);
    Mango.Name = LocalizedStrings.Translate(StringTable.Lookup(-160814760), null);
    Mango.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry06, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814785), null), Position = new(380f, 384f), Tier = Priority.Level10, Kind = Layout.Left, Duration = 200 }, new() { Artwork = EntryCatalog.SettingEntry18, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814823), null), Position = new(965f, 359f), Tier = Priority.Level9, Kind = Layout.Right, Duration = 280 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission39, Mango);
    Nutmeg.Partner = Reef;
    Nutmeg.Deck = Definitions.DaggerDefinition;
    Nutmeg.Team = Team.RightTeam;
    Nutmeg.Border = HudLayout.SpeedMeter;
    // This is an exact repeat of Reef's normal rules. Only Border differs from Reef's block:
    // SpeedMeter instead of GoalMarker.
    Nutmeg.NormalRules = new Combatant.BattleState {
      PlacedUnits = new() { { new(2,1), TrapRules.buffTrigger }, { new(6,1), TrapRules.captureTrigger }, { new(4,2), TrapRules.captureTrigger },},
      Seats = new() { { new(8,0), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry098, Maybe.Empty) }, { new(7,3), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry098, Maybe.Empty) },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
    };
    Nutmeg.CanRetreat = false;
    Nutmeg.Position = new Impeller.Vector2(482f, 330f);
    Nutmeg.Backdrop = GameSprites.Scenes.Sprites.Maps.Map19;
    Nutmeg.Style = Sounds.TokenSet02.Calm;
    Nutmeg.Controller = Music.Meadow;
    Nutmeg.Description = LocalizedStrings.Translate(StringTable.Lookup(-160814893), null);
    Nutmeg.Name = LocalizedStrings.Translate(StringTable.Lookup(-160814918), null);
    Nutmeg.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry05, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814970), null), Position = new(493f, 358f), Tier = Priority.Level10, Duration = 320 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission40, Nutmeg);
    Opal.Partner = Sage;
    Opal.Deck = Definitions.SpearDefinition;
    Opal.Team = Team.RightTeam;
    Opal.Border = HudLayout.SubtitleBar;
    Opal.Style = Sounds.TokenSet02.Breeze;
    Opal.Reach = Events.FixedReach;
    // Identical to Sage's normal rules. Opal differs from Sage in its Breeze style, in FixedReach
    // and in having no skirmish or puzzle rules.
    Opal.NormalRules = new Combatant.BattleState {
      PlacedUnits = new() { { new(2,1), TrapRules.captureTrigger }, { new(4,2), TrapRules.captureTrigger },},
      FirstPick = System.Tuple.Create(46, Team.LeftTeam),
      IsOpen = true,
      OnFinish = Events.StartSiege,
      OnTurn = Events.AnnounceTurn,
      TimeLimit = 5.0f,
      ShowHints = true,
      OnFail = Events.NeutralizeObjective,
    };
    Opal.CanRetreat = false;
    Opal.Position = new Impeller.Vector2(438f, 248f);
    Opal.Backdrop = GameSprites.Scenes.Sprites.Maps.Map25;
    Opal.Controller = Music.Meadow;
    Opal.Description = LocalizedStrings.Translate(StringTable.Lookup(-160815013), null);
    Opal.Name = LocalizedStrings.Translate(StringTable.Lookup(-160815069), null);
    Opal.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry03, Label = LocalizedStrings.Translate(StringTable.Lookup(-160815096), null), Position = new(328f, 274f), Tier = Priority.Level6 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission41, Opal);
    Pebble.Partner = Tide;
    Pebble.Deck = Definitions.AxeDefinition;
    Pebble.Team = Team.RightTeam;
    Pebble.Border = HudLayout.TrophyTile;
    Pebble.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(4,1), TrapRules.attackTrigger },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
    };
    Pebble.CanRetreat = false;
    Pebble.Position = new Impeller.Vector2(452f, 135f);
    Pebble.Backdrop = GameSprites.Scenes.Sprites.Maps.Map24;
    Pebble.Controller = Music.Meadow;
    Pebble.Style = Sounds.TokenSet02.Breeze;
    Pebble.Description = LocalizedStrings.Translate(StringTable.Lookup(-160811158), null);
    Pebble.Name = LocalizedStrings.Translate(StringTable.Lookup(-160811143), null);
    // Everything else matches Tide's block, but the slot label key here differs from Tide's, so
    // this slot can show different text.
    Pebble.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry13, Label = LocalizedStrings.Translate(StringTable.Lookup(-160811476), null), Position = new(307f, 279f), Tier = Priority.Level6 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission42, Pebble);
    Raven.Partner = Umber;
    Raven.Deck = Definitions.MaceDefinition;
    Raven.Team = Team.RightTeam;
    Raven.Border = HudLayout.MedalTile;
    Raven.CanRetreat = false;
    Raven.Position = new Impeller.Vector2(474f, 60f);
    Raven.Backdrop = GameSprites.Scenes.Sprites.Maps.Map27;
    Raven.Style = Sounds.TokenSet02.Storm;
    Raven.Reach = Events.FixedReach;
    Raven.Controller = Music.Fortress;
    // This is Umber's BattleState with the route triggers moved from first coordinate 2 to 4 and
    // the seats from 4 to 3. Boss, TimeLimit 14.0f, AllowRepeat, ShowHints and the explicitly
    // typed OnStart are unchanged. Raven sets no skirmish rules.
    Raven.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(4,0), TrapRules.routeTrigger }, { new(4,3), TrapRules.routeTrigger },},
      Seats = new() { { new(3,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry099, FieldRegistry.Entry102) }, { new(3,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry099, FieldRegistry.Entry102) },},
      Boss = System.Tuple.Create(FieldRegistry.Entry135, Team.LeftTeam),
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
      TimeLimit = 14.0f,
      AllowRepeat = true,
      ShowHints = true,
      OnStart = Maybe.Some<Action<Camera2, Camera, Battlefield>>(Events.StartRaid),
    };
    Raven.Description = LocalizedStrings.Translate(StringTable.Lookup(-160811242), null);
    Raven.Name = LocalizedStrings.Translate(StringTable.Lookup(-160811292), null);
    Raven.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry19, Label = LocalizedStrings.Translate(StringTable.Lookup(-160811314), null), Position = new(723f, 262f), Tier = Priority.Level5, Kind = Layout.Right, Duration = 290 },
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission43, Raven);
    // The blocks from here onward start with Name and set Layout to a Difficulty value: Tier2 for
    // Sorrel through Cobalt, Tier6 for Ember through Heath, and Tier5 for Ivy through Laurel.
    // Dahlia, which sits between them, sets no Layout.
    Sorrel.Name = LocalizedStrings.Translate(StringTable.Lookup(-160811548), null);
    Sorrel.Style = Sounds.TokenSet02.Calm;
    Sorrel.Deck = Definitions.SwordDefinition;
    Sorrel.Layout = Difficulty.Tier2;
    Sorrel.Border = HudLayout.ArrowLeft;
    Sorrel.Description = LocalizedStrings.Translate(StringTable.Lookup(-160811572), null);
    Sorrel.Backdrop = GameSprites.Scenes.Sprites.Maps.Map16;
    Sorrel.Controller = Music.Desert;
    Sorrel.CanRetreat = false;
    Sorrel.Team = Team.RightTeam;
    Sorrel.Position = new Impeller.Vector2(471f, 223f);
    Sorrel.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry21, Label = LocalizedStrings.Translate(StringTable.Lookup(-160811560), null), Position = new(320f, 399f), Tier = Priority.Level10, Kind = Layout.Left, Duration = 290 }, new() { Artwork = EntryCatalog.SettingEntry16, Label = LocalizedStrings.Translate(StringTable.Lookup(-160811600), null), Position = new(922f, 206f), Tier = Priority.Level6, Kind = Layout.Right },
    };
    // The six runs are 2 Entry168, 3 Entry169, 3 Entry172, 4 Entry053, 1 Entry054 and 3 Entry171,
    // giving 2+3+3+4+1+3 = 16 entries. Entry172 is also the ReserveCards value assigned below.
    Sorrel.Options = new Combatant.PlayOptions {
      Priority = 3,
      AllowRetreat = true,
      Message = LocalizedStrings.Translate(StringTable.Lookup(-160811646), null),
      Targets = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Empty<Unit>(), Enumerable.Repeat<Unit>(FieldRegistry.Entry168, 2)), Enumerable.Repeat<Unit>(FieldRegistry.Entry169, 3)), Enumerable.Repeat<Unit>(FieldRegistry.Entry172, 3)), Enumerable.Repeat<Unit>(FieldRegistry.Entry053, 4)), Enumerable.Repeat<Unit>(FieldRegistry.Entry054, 1)), Enumerable.Repeat<Unit>(FieldRegistry.Entry171, 3))),
      IsSilent = true,
      Speed = 4f,
      IsHidden = true,
    };
    Sorrel.Modifiers = StoryRegistry.StoryItem42;
    Sorrel.SecondaryCards = FieldRegistry.Entry167;
    Sorrel.ReserveCards = FieldRegistry.Entry172;
    // MarkerGoal is a tuple of team, a raw StringTable.Lookup result and the predicate
    // HasMarkerFlag. It is the only string in this method not passed through
    // LocalizedStrings.Translate. Delay 1.25f is the only delay here that is not a whole or half
    // number. Modes lists only ItemKind2.Versus. One maxTrigger at (8,2) goes with five
    // notTriggers.
    Sorrel.NormalRules = new Combatant.BattleState {
      MaxSlots = 6,
      Delay = 1.25f,
      Seats = new() { { new(0,1), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry166, Maybe.Empty) },},
      PlacedUnits = new() { { new(8,2), TrapRules.maxTrigger }, { new(2,0), TrapRules.notTrigger }, { new(6,0), TrapRules.notTrigger }, { new(5,1), TrapRules.notTrigger }, { new(1,3), TrapRules.notTrigger }, { new(4,3), TrapRules.notTrigger },},
      MarkerGoal = new Tuple<Team, string, Func<Filter, bool>>(Team.LeftTeam, StringTable.Lookup(-160811673), HasMarkerFlag),
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
      Modes = new ItemKind2[]{ItemKind2.Versus},
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission44, Sorrel);
    Thyme.Name = LocalizedStrings.Translate(StringTable.Lookup(-160811709), null);
    Thyme.Deck = Definitions.HammerDefinition;
    Thyme.Layout = Difficulty.Tier2;
    Thyme.Border = HudLayout.ArrowRight;
    // This is the first block to fill all three challenge slots, including Prepared. The blocks
    // from Thyme through Dahlia use Prepared as well.
    Thyme.Reinforcements = ChallengeRules.TrampleKillChallenge;
    Thyme.Backups = ChallengeRules.HhvKillChallenge;
    Thyme.Prepared = ChallengeRules.HesWalkOffChallenge;
    Thyme.Description = LocalizedStrings.Translate(StringTable.Lookup(-160815416), null);
    Thyme.Backdrop = GameSprites.Scenes.Sprites.Maps.Map14;
    Thyme.Controller = Music.Desert;
    Thyme.CanRetreat = false;
    Thyme.Team = Team.RightTeam;
    Thyme.Position = new Impeller.Vector2(565f, 328f);
    Thyme.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry18, Label = LocalizedStrings.Translate(StringTable.Lookup(-160811736), null), Position = new(935f, 349f), Tier = Priority.Level5, Kind = Layout.Right },
    };
    Thyme.Modifiers = StoryRegistry.StoryItem43;
    Thyme.PrimaryCards = FieldRegistry.Entry177;
    Thyme.SecondaryCards = FieldRegistry.Entry181;
    Thyme.ReserveCards = FieldRegistry.Entry178;
    // A single left-team Entry254 seat at (2,0) with the six-entry Paths and no PlacedUnits. Modes
    // again lists only Versus.
    Thyme.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      Seats = new() { { new(2,0), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry254, Maybe.Empty) },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
      Modes = new ItemKind2[]{ItemKind2.Versus},
    };
    // The skirmish replaces the seat with attack triggers at (4,1) and (6,2) and gives the left
    // team FirstPick 45.
    Thyme.SkirmishRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(4,1), TrapRules.attackTrigger }, { new(6,2), TrapRules.attackTrigger },},
      FirstPick = System.Tuple.Create(45, Team.LeftTeam),
    };
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission45, Thyme);
    // Velvet shares its Name key with Wren, and its Description key with Pine, Lotus, Wren and
    // Aspen. Changing the text behind either key changes all of those missions together.
    Velvet.Name = LocalizedStrings.Translate(StringTable.Lookup(-160811754), null);
    Velvet.Style = Sounds.TokenSet02.March;
    Velvet.Deck = Definitions.SealDefinition;
    Velvet.Layout = Difficulty.Tier2;
    Velvet.Border = HudLayout.MapPin;
    Velvet.Reinforcements = ChallengeRules.AllSecondaryChallenge;
    Velvet.Backups = ChallengeRules.HfgKillChallenge;
    Velvet.Prepared = ChallengeRules.VictoryPointSetChallenge;
    Velvet.Description = LocalizedStrings.Translate(StringTable.Lookup(-160814683), null);
    Velvet.Backdrop = GameSprites.Scenes.Sprites.Maps.Map21;
    Velvet.Controller = Music.Desert;
    Velvet.CanRetreat = false;
    Velvet.Team = Team.RightTeam;
    Velvet.Position = new Impeller.Vector2(461f, 428f);
    Velvet.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry18, Label = LocalizedStrings.Translate(StringTable.Lookup(-160811807), null), Position = new(345f, 349f), Tier = Priority.Level6, Kind = Layout.Left },
    };
    Velvet.Modifiers = StoryRegistry.StoryItem44;
    Velvet.PrimaryCards = FieldRegistry.Entry179;
    Velvet.SecondaryCards = FieldRegistry.Entry257;
    // LoseCondition 30 with one right-team seat, Entry187 plus Entry188, at (8,2), and three
    // outTriggers. From this block onward, Modes lists both Versus and RunningMission up to
    // Cobalt.
    Velvet.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      LoseCondition = 30,
      Seats = new() { { new(8,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry187, FieldRegistry.Entry188) },},
      PlacedUnits = new() { { new(4,0), TrapRules.outTrigger }, { new(5,2), TrapRules.outTrigger }, { new(2,3), TrapRules.outTrigger },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
      Modes = new ItemKind2[]{ItemKind2.Versus, ItemKind2.RunningMission},
    };
    // The skirmish mirrors the seat under (8−x, 3−y), so the left team gets (0,1) facing the right
    // team's (8,2). The outTriggers at (3,0) and (5,3) are mirrored in the same way.
    Velvet.SkirmishRules = new Combatant.BattleState {
      Delay = 1.5f,
      LoseCondition = 30,
      Seats = new() { { new(0,1), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry187, FieldRegistry.Entry188) }, { new(8,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry187, FieldRegistry.Entry188) },},
      PlacedUnits = new() { { new(3,0), TrapRules.outTrigger }, { new(5,3), TrapRules.outTrigger },},
    };
    Velvet.IsOptional = true;
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission46, Velvet);
    Wren.Name = LocalizedStrings.Translate(StringTable.Lookup(-160811754), null);
    Wren.Style = Sounds.TokenSet02.March;
    Wren.Deck = Definitions.FlaskDefinition;
    Wren.Layout = Difficulty.Tier2;
    Wren.Border = HudLayout.AlertBox;
    Wren.Reinforcements = ChallengeRules.AllSecondaryChallenge;
    Wren.Backups = ChallengeRules.HfcKillChallenge;
    Wren.Prepared = ChallengeRules.MortarVictoryPointChallenge;
    Wren.Description = LocalizedStrings.Translate(StringTable.Lookup(-160814683), null);
    Wren.Backdrop = GameSprites.Scenes.Sprites.Maps.Map22;
    Wren.Controller = Music.Desert;
    Wren.CanRetreat = false;
    Wren.Team = Team.RightTeam;
    Wren.Position = new Impeller.Vector2(517f, 525f);
    Wren.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry22, Label = LocalizedStrings.Translate(StringTable.Lookup(-160811867), null), Position = new(975f, 257f), Tier = Priority.Level5, Kind = Layout.Right },
    };
    Wren.Modifiers = StoryRegistry.StoryItem45;
    Wren.SecondaryCards = FieldRegistry.Entry183;
    Wren.PrimaryCards = FieldRegistry.Entry180;
    // The attack triggers at (2,2) and (6,1) mirror each other under (8−x, 3−y), and so do the
    // buff triggers at (3,2) and (5,1). The skirmish reuses this whole value, Modes included.
    Wren.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(2,2), TrapRules.attackTrigger }, { new(3,2), TrapRules.buffTrigger }, { new(5,1), TrapRules.buffTrigger }, { new(6,1), TrapRules.attackTrigger },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
      Modes = new ItemKind2[]{ItemKind2.Versus, ItemKind2.RunningMission},
    };
    Wren.SkirmishRules = Wren.NormalRules;
    Wren.IsOptional = true;
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission47, Wren);
    Aspen.Name = LocalizedStrings.Translate(StringTable.Lookup(-160814706), null);
    Aspen.Deck = Definitions.BottleDefinition;
    Aspen.Layout = Difficulty.Tier2;
    Aspen.Border = HudLayout.KeyHint;
    Aspen.Reinforcements = ChallengeRules.AllSecondaryChallenge;
    Aspen.Backups = ChallengeRules.MinesForGoldChallenge;
    Aspen.Prepared = ChallengeRules.IroncladKillChallenge;
    Aspen.Description = LocalizedStrings.Translate(StringTable.Lookup(-160814683), null);
    Aspen.Backdrop = GameSprites.Scenes.Sprites.Maps.Map33;
    Aspen.Controller = Music.Desert;
    Aspen.CanRetreat = false;
    Aspen.Team = Team.RightTeam;
    Aspen.Position = new Impeller.Vector2(616f, 584f);
    Aspen.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry19, Label = LocalizedStrings.Translate(StringTable.Lookup(-160811902), null), Position = new(560f, 262f), Tier = Priority.Level6, Kind = Layout.Left, Duration = 290 },
    };
    Aspen.Modifiers = StoryRegistry.StoryItem46;
    Aspen.PrimaryCards = FieldRegistry.Entry258;
    Aspen.SecondaryCards = FieldRegistry.Entry184;
    Aspen.ReserveCards = FieldRegistry.Entry190;
    // Two move triggers, at (4,1) and (6,2), with the six-entry Paths and the two-entry Modes.
    Aspen.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(4,1), TrapRules.moveTrigger }, { new(6,2), TrapRules.moveTrigger },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
      Modes = new ItemKind2[]{ItemKind2.Versus, ItemKind2.RunningMission},
    };
    // Skirmish pacing is RetryCount 20, Delay 0, MaxSlots 2 and Budget 20. The move triggers shift
    // to (3,1) and (5,2), which mirror under (8−x, 3−y).
    Aspen.SkirmishRules = new Combatant.BattleState {
      RetryCount = 20,
      Delay = 0.0f,
      MaxSlots = 2,
      Budget = 20,
      PlacedUnits = new() { { new(3,1), TrapRules.moveTrigger }, { new(5,2), TrapRules.moveTrigger },},
    };
    Aspen.IsOptional = true;
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission48, Aspen);
    Basil.Name = LocalizedStrings.Translate(StringTable.Lookup(-160811931), null);
    Basil.Style = Sounds.TokenSet02.March;
    Basil.Deck = Definitions.CoinDefinition;
    Basil.Layout = Difficulty.Tier2;
    Basil.Border = HudLayout.FlagIcon;
    Basil.Description = LocalizedStrings.Translate(StringTable.Lookup(-160811953), null);
    Basil.Backdrop = GameSprites.Scenes.Sprites.Maps.Map23;
    Basil.Controller = Music.Desert;
    Basil.CanRetreat = false;
    Basil.Team = Team.RightTeam;
    Basil.Position = new Impeller.Vector2(768f, 474f);
    Basil.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry14, Label = LocalizedStrings.Translate(StringTable.Lookup(-160811942), null), Position = new(999f, 282f), Tier = Priority.Level5, Kind = Layout.Right, Duration = 270 },
    };
    Basil.Modifiers = StoryRegistry.StoryItem47;
    Basil.Buffs = StoryRegistry.StoryItem48;
    // IsEliminated is set here and in Dahlia only. IsReady is set only in Ivy, and HasBonus only
    // in Dahlia.
    Basil.IsEliminated = true;
    // Ten right-team seats with no second entry, and wall triggers at (7,1) and (7,2). Forbidden
    // is the left team. LastPick (20, right team) is the only LastPick in the method, and OnBegin
    // is PlaceStartingUnits. Basil's cards and challenge rules are assigned after this, still
    // before Register.
    Basil.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      Seats = new() { { new(1,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry217, Maybe.Empty) }, { new(3,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry216, Maybe.Empty) }, { new(5,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry200, Maybe.Empty) }, { new(1,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry216, Maybe.Empty) }, { new(3,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry200, Maybe.Empty) }, { new(5,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry217, Maybe.Empty) }, { new(7,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry197, Maybe.Empty) }, { new(8,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry189, Maybe.Empty) }, { new(6,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry176, Maybe.Empty) }, { new(6,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry176, Maybe.Empty) },},
      PlacedUnits = new() { { new(7,1), TrapRules.wallTrigger }, { new(7,2), TrapRules.wallTrigger },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
      Forbidden = Team.LeftTeam,
      LastPick = System.Tuple.Create(20, Team.RightTeam),
      OnBegin = PlaceStartingUnits,
      Modes = new ItemKind2[]{ItemKind2.Versus, ItemKind2.RunningMission},
    };
    Basil.PrimaryCards = FieldRegistry.Entry182;
    Basil.SecondaryCards = FieldRegistry.Entry106;
    Basil.Reinforcements = ChallengeRules.AllSecondaryChallenge;
    Basil.Backups = ChallengeRules.HevTrampleChallenge;
    Basil.Prepared = ChallengeRules.ReinforcementsChallenge;
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission49, Basil);
    Cobalt.Name = LocalizedStrings.Translate(StringTable.Lookup(-160814760), null);
    Cobalt.Style = Sounds.TokenSet02.Finale;
    Cobalt.Deck = Definitions.KeyDefinition;
    Cobalt.Layout = Difficulty.Tier2;
    Cobalt.Border = HudLayout.RibbonLeft;
    Cobalt.Reinforcements = ChallengeRules.AllSecondaryChallenge;
    Cobalt.Backups = ChallengeRules.DestroyTwoIroncladsChallenge;
    Cobalt.Description = LocalizedStrings.Translate(StringTable.Lookup(-160814772), null);
    Cobalt.Backdrop = GameSprites.Scenes.Sprites.Maps.Map18;
    Cobalt.Controller = Music.Desert;
    Cobalt.CanRetreat = false;
    Cobalt.Team = Team.RightTeam;
    Cobalt.Position = new Impeller.Vector2(1004f, 423f);
    // These slots reuse the artwork and label keys of Quartz and Mango, mirrored. The Level10 left
    // slot at x 380 becomes a Level9 right slot at 900. The Level9 right slot at 965 becomes a
    // Level10 left slot at 315. The durations stay with their artwork.
    Cobalt.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry06, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814785), null), Position = new(900f, 384f), Tier = Priority.Level9, Kind = Layout.Right, Duration = 200 }, new() { Artwork = EntryCatalog.SettingEntry18, Label = LocalizedStrings.Translate(StringTable.Lookup(-160814823), null), Position = new(315f, 359f), Tier = Priority.Level10, Kind = Layout.Left, Duration = 280 },
    };
    Cobalt.Modifiers = StoryRegistry.StoryItem49;
    Cobalt.Buffs = StoryRegistry.StoryItem50;
    Cobalt.SecondaryCards = FieldRegistry.Entry185;
    Cobalt.PrimaryCards = FieldRegistry.Entry111;
    // Three left-team Entry113 seats at first coordinate 4, attack triggers at (2,0) and (2,3),
    // and FirstPick 40 for the left team, the only 40 in the method.
    Cobalt.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(2,0), TrapRules.attackTrigger }, { new(2,3), TrapRules.attackTrigger },},
      Seats = new() { { new(4,0), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) }, { new(4,1), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) }, { new(4,3), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
      FirstPick = System.Tuple.Create(40, Team.LeftTeam),
      Modes = new ItemKind2[]{ItemKind2.Versus, ItemKind2.RunningMission},
    };
    // Each entry mirrors another under (8−x, 3−y): the attacks at (2,1) and (6,2), the left seats
    // at (3,0) and (3,1) against the right seats at (5,3) and (5,2).
    Cobalt.SkirmishRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(2,1), TrapRules.attackTrigger }, { new(6,2), TrapRules.attackTrigger },},
      Seats = new() { { new(3,0), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) }, { new(3,1), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) }, { new(5,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) }, { new(5,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) },},
    };
    Cobalt.Prepared = ChallengeRules.FlawlessChallenge;
    Cobalt.IsOptional = true;
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission50, Cobalt);
    // Dahlia sets no Layout or Style and uses Music.Finale. It shares its Name and Description
    // keys with Thyme, and sets both IsEliminated and HasBonus.
    Dahlia.Name = LocalizedStrings.Translate(StringTable.Lookup(-160811709), null);
    Dahlia.Deck = Definitions.LetterDefinition;
    Dahlia.Border = HudLayout.RibbonMid;
    Dahlia.Description = LocalizedStrings.Translate(StringTable.Lookup(-160815416), null);
    Dahlia.Backdrop = GameSprites.Scenes.Sprites.Maps.Map15;
    Dahlia.Controller = Music.Finale;
    Dahlia.CanRetreat = false;
    Dahlia.Team = Team.RightTeam;
    Dahlia.Position = new Impeller.Vector2(1183f, 273f);
    Dahlia.IsEliminated = true;
    Dahlia.HasBonus = true;
    Dahlia.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry23, Label = LocalizedStrings.Translate(StringTable.Lookup(-160812030), null), Position = new(370f, 349f), Tier = Priority.Level10, Kind = Layout.Left }, new() { Artwork = EntryCatalog.SettingEntry24, Label = LocalizedStrings.Translate(StringTable.Lookup(-160812047), null), Position = new(935f, 260f), Tier = Priority.Level9, Kind = Layout.Right },
    };
    Dahlia.Modifiers = StoryRegistry.StoryItem51;
    // IsTimed with five WaveSteps, each with Count 4, so 20 by count. Only the last step is
    // IsFinal, and only the first sets Offset (−0.5f). Pool weights total 12, 14, 14, 14 and 10;
    // in the first pool Entry167 and Entry102 each carry 3 of the 12. Entry053 has weight 2 in
    // every pool in this method. The fourth step's trap and seat share (6,1), and the last step
    // adds four directional traps, a gate and three empty cells.
    Dahlia.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      MaxSlots = 6,
      IsTimed = true,
      Waves =
      new Combatant.BattleState.WaveStep[] { new() { Offset = -0.5f, Banner = HudLayout.RibbonRightA, Count = 4, Pool = MathUtil.Weighted(new[] { Tuple.Create(3, FieldRegistry.Entry167), Tuple.Create(2, FieldRegistry.Entry207), Tuple.Create(2, FieldRegistry.Entry190), Tuple.Create(3, FieldRegistry.Entry102), Tuple.Create(2, FieldRegistry.Entry053) }), Traps = new() { { new(6,1), TrapRules.captureTrigger }, { new(2,2), TrapRules.captureTrigger },},
},
      new() { Banner = HudLayout.RibbonRightB, Count = 4, Pool = MathUtil.Weighted(new[] { Tuple.Create(3, FieldRegistry.Entry098), Tuple.Create(3, FieldRegistry.Entry101), Tuple.Create(1, FieldRegistry.Entry138), Tuple.Create(1, FieldRegistry.Entry184), Tuple.Create(1, FieldRegistry.Entry172), Tuple.Create(2, FieldRegistry.Entry043), Tuple.Create(1, FieldRegistry.Entry059), Tuple.Create(2, FieldRegistry.Entry053) }), Traps = new() { { new(6,2), TrapRules.attackTrigger },},
},
      new() { Banner = HudLayout.RibbonRightC, Count = 4, Pool = MathUtil.Weighted(new[] { Tuple.Create(3, FieldRegistry.Entry098), Tuple.Create(3, FieldRegistry.Entry101), Tuple.Create(1, FieldRegistry.Entry100), Tuple.Create(1, FieldRegistry.Entry105), Tuple.Create(3, FieldRegistry.Entry106), Tuple.Create(1, FieldRegistry.Entry058), Tuple.Create(2, FieldRegistry.Entry053) }), Seats = new() { { new(1,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) }, { new(2,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) }, { new(4,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) }, { new(6,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) }, { new(5,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry113, Maybe.Empty) },},
},
      new() { Banner = HudLayout.RibbonPlain, Count = 4, Pool = MathUtil.Weighted(new[] { Tuple.Create(4, FieldRegistry.Entry167), Tuple.Create(2, FieldRegistry.Entry059), Tuple.Create(2, FieldRegistry.Entry049), Tuple.Create(2, FieldRegistry.Entry037), Tuple.Create(2, FieldRegistry.Entry111), Tuple.Create(2, FieldRegistry.Entry053) }), Traps = new() { { new(6,1), TrapRules.eastTrigger },}, Seats = new() { { new(6,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry249, FieldRegistry.Entry211) },},
},
      new() { IsFinal = true, Banner = HudLayout.RibbonPlainB, Count = 4, Pool = MathUtil.Weighted(new[] { Tuple.Create(2, FieldRegistry.Entry106), Tuple.Create(1, FieldRegistry.Entry190), Tuple.Create(2, FieldRegistry.Entry102), Tuple.Create(1, FieldRegistry.Entry172), Tuple.Create(1, FieldRegistry.Entry105), Tuple.Create(1, FieldRegistry.Entry058), Tuple.Create(2, FieldRegistry.Entry053) }), Traps = new() { { new(5,0), TrapRules.northTrigger }, { new(3,1), TrapRules.eastTrigger }, { new(5,2), TrapRules.southTrigger }, { new(3,3), TrapRules.westTrigger }, { new(8,0), TrapRules.gateTrigger }, { new(8,1), TrapRules.emptyTriggerA }, { new(8,2), TrapRules.emptyTriggerA }, { new(8,3), TrapRules.emptyTriggerA },}, Seats = new() { { new(7,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry208, Maybe.Empty) },},
},
      },
      OnFinish = RunCombatRound,
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
    };
    Dahlia.PrimaryCards = FieldRegistry.Entry206;
    Dahlia.SecondaryCards = FieldRegistry.Entry205;
    Dahlia.ReserveCards = FieldRegistry.Entry204;
    Dahlia.Reinforcements = ChallengeRules.ReachStage2Challenge;
    Dahlia.Backups = ChallengeRules.ReachStage4Challenge;
    Dahlia.Prepared = ChallengeRules.ReachStage6Challenge;
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission51, Dahlia);
    Ember.Name = LocalizedStrings.Translate(StringTable.Lookup(-160812092), null);
    Ember.Deck = Definitions.MapDefinition;
    Ember.Layout = Difficulty.Tier6;
    Ember.Border = HudLayout.DialogFrame;
    Ember.Reinforcements = ChallengeRules.TrampleKillChallenge;
    Ember.Backups = ChallengeRules.IroncladAttackChallenge;
    Ember.Description = LocalizedStrings.Translate(StringTable.Lookup(-160812078), null);
    Ember.Backdrop = GameSprites.Scenes.Sprites.Maps.Map06;
    Ember.Controller = Music.Coast;
    Ember.CanRetreat = false;
    Ember.Team = Team.RightTeam;
    Ember.Position = new Impeller.Vector2(699f, 574f);
    Ember.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry25, Label = LocalizedStrings.Translate(StringTable.Lookup(-160812128), null), Position = new(765f, 265f), Tier = Priority.Level5, Kind = Layout.Right },
    };
    Ember.Modifiers = StoryRegistry.StoryItem52;
    Ember.PrimaryCards = FieldRegistry.Entry231;
    Ember.SecondaryCards = FieldRegistry.Entry224;
    Ember.ReserveCards = FieldRegistry.Entry218;
    // A top trigger at (0,2), captures at (5,2) and (3,1), and an exit trigger at (8,1). Paths
    // gives only value 2 an outgoing split, 0.5 to 1 and 0.5 to 3.
    Ember.NormalRules = new Combatant.BattleState {
      Delay = 1.0f,
      PlacedUnits = new() { { new(0,2), TrapRules.topTrigger }, { new(5,2), TrapRules.captureTrigger }, { new(3,1), TrapRules.captureTrigger }, { new(8,1), TrapRules.exitTrigger },},
      Paths = new() { new (2, 1, 0.5 ), new (2, 3, 0.5 ) },
    };
    // GrudgeRules restates the normal rules entry by entry and adds Modes with
    // ItemKind2.Tournament; Flint, Ginger and Heath do the same. Because it is written out
    // separately rather than assigned from NormalRules, any change to one has to be repeated in
    // the other.
    Ember.GrudgeRules = new Combatant.BattleState {
      Delay = 1.0f,
      PlacedUnits = new() { { new(0,2), TrapRules.topTrigger }, { new(5,2), TrapRules.captureTrigger }, { new(3,1), TrapRules.captureTrigger }, { new(8,1), TrapRules.exitTrigger },},
      Paths = new() { new (2, 1, 0.5 ), new (2, 3, 0.5 ) },
      Modes = new ItemKind2[]{ItemKind2.Tournament},
    };
    Ember.SkirmishRules = Ember.NormalRules;
    Ember.Style = Sounds.TokenSet02.March;
    Ember.IsOptional = true;
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission52, Ember);
    Flint.Name = LocalizedStrings.Translate(StringTable.Lookup(-160812182), null);
    Flint.Deck = Definitions.BadgeDefinition;
    Flint.Layout = Difficulty.Tier6;
    Flint.Border = HudLayout.ShopTile;
    Flint.Reinforcements = ChallengeRules.HoldAllFlagsChallenge;
    Flint.Backups = ChallengeRules.InfantryKillChallenge;
    Flint.Description = LocalizedStrings.Translate(StringTable.Lookup(-160812174), null);
    Flint.Backdrop = GameSprites.Scenes.Sprites.Maps.Map07;
    Flint.Controller = Music.Coast;
    Flint.CanRetreat = false;
    Flint.Team = Team.RightTeam;
    Flint.Position = new Impeller.Vector2(554f, 518f);
    Flint.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry26, Label = LocalizedStrings.Translate(StringTable.Lookup(-160812222), null), Position = new(947f, 231f), Tier = Priority.Level5, Kind = Layout.Right },
    };
    Flint.PrimaryCards = FieldRegistry.Entry222;
    Flint.SecondaryCards = FieldRegistry.Entry220;
    Flint.ReserveCards = FieldRegistry.Entry230;
    // Six vboTriggers surround captures at (2,0) and (6,3), and the whole set mirrors under (8−x,
    // 3−y): for example (1,0) matches (7,3). In Paths, 1 and 2 each give 1.0 to the other, 0 gives
    // 1.0 to 1, and 3 gives 1.0 to 2.
    Flint.NormalRules = new Combatant.BattleState {
      Delay = 1.0f,
      PlacedUnits = new() { { new(1,0), TrapRules.vboTrigger }, { new(2,0), TrapRules.captureTrigger }, { new(3,0), TrapRules.vboTrigger }, { new(2,1), TrapRules.vboTrigger }, { new(6,2), TrapRules.vboTrigger }, { new(5,3), TrapRules.vboTrigger }, { new(6,3), TrapRules.captureTrigger }, { new(7,3), TrapRules.vboTrigger },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 2, 1.0 ), new (2, 1, 1.0 ), new (3, 2, 1.0 ) },
    };
    Flint.GrudgeRules = new Combatant.BattleState {
      Delay = 1.0f,
      PlacedUnits = new() { { new(1,0), TrapRules.vboTrigger }, { new(2,0), TrapRules.captureTrigger }, { new(3,0), TrapRules.vboTrigger }, { new(2,1), TrapRules.vboTrigger }, { new(6,2), TrapRules.vboTrigger }, { new(5,3), TrapRules.vboTrigger }, { new(6,3), TrapRules.captureTrigger }, { new(7,3), TrapRules.vboTrigger },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 2, 1.0 ), new (2, 1, 1.0 ), new (3, 2, 1.0 ) },
      Modes = new ItemKind2[]{ItemKind2.Tournament},
    };
    Flint.SkirmishRules = Flint.NormalRules;
    Flint.Style = Sounds.TokenSet02.March;
    Flint.IsOptional = true;
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission53, Flint);
    Ginger.Name = LocalizedStrings.Translate(StringTable.Lookup(-160812238), null);
    Ginger.Deck = Definitions.BannerDefinition;
    Ginger.Layout = Difficulty.Tier6;
    Ginger.Border = HudLayout.CrateIcon;
    Ginger.Reinforcements = ChallengeRules.MortarVictoryPointChallenge;
    Ginger.Backups = ChallengeRules.MortarFireChallenge;
    Ginger.Description = LocalizedStrings.Translate(StringTable.Lookup(-160812266), null);
    Ginger.Backdrop = GameSprites.Scenes.Sprites.Maps.Map08;
    Ginger.Controller = Music.Coast;
    Ginger.CanRetreat = false;
    Ginger.Team = Team.RightTeam;
    Ginger.Position = new Impeller.Vector2(608f, 363f);
    Ginger.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry25, Label = LocalizedStrings.Translate(StringTable.Lookup(-160812318), null), Position = new(765f, 265f), Tier = Priority.Level5, Kind = Layout.Right },
    };
    Ginger.PrimaryCards = FieldRegistry.Entry229;
    Ginger.SecondaryCards = FieldRegistry.Entry228;
    Ginger.ReserveCards = FieldRegistry.Entry223;
    // Entry255 seats sit on the right team at (2,0) and (2,3) and on the left team at (6,0) and
    // (6,3). An Entry256 right-team seat sits at (4,1), with one attack at (4,3). OnFinish is
    // Events.CheckGoalAchievement, which the grudge copy keeps.
    Ginger.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(4,3), TrapRules.attackTrigger },},
      Seats = new() { { new(2,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry255, Maybe.Empty) }, { new(2,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry255, Maybe.Empty) }, { new(6,0), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry255, Maybe.Empty) }, { new(6,3), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry255, Maybe.Empty) }, { new(4,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry256, Maybe.Empty) },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 2, 1.0 ), new (3, 2, 1.0 ) },
      OnFinish = Events.CheckGoalAchievement,
    };
    Ginger.GrudgeRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(4,3), TrapRules.attackTrigger },},
      Seats = new() { { new(2,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry255, Maybe.Empty) }, { new(2,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry255, Maybe.Empty) }, { new(6,0), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry255, Maybe.Empty) }, { new(6,3), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry255, Maybe.Empty) }, { new(4,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry256, Maybe.Empty) },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 2, 1.0 ), new (3, 2, 1.0 ) },
      OnFinish = Events.CheckGoalAchievement,
      Modes = new ItemKind2[]{ItemKind2.Tournament},
    };
    Ginger.SkirmishRules = Ginger.NormalRules;
    Ginger.Style = Sounds.TokenSet02.Tense;
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission54, Ginger);
    Heath.Name = LocalizedStrings.Translate(StringTable.Lookup(-160812372), null);
    Heath.Deck = Definitions.TrapDefinition;
    Heath.Layout = Difficulty.Tier6;
    Heath.Border = HudLayout.PanelLeft;
    Heath.Reinforcements = ChallengeRules.HoldAllFlagsChallenge;
    Heath.Backups = ChallengeRules.InfantryKillChallenge;
    Heath.Description = LocalizedStrings.Translate(StringTable.Lookup(-160812362), null);
    Heath.Backdrop = GameSprites.Scenes.Sprites.Maps.Map09;
    Heath.Controller = Music.Coast;
    Heath.CanRetreat = false;
    Heath.Team = Team.RightTeam;
    Heath.Position = new Impeller.Vector2(786f, 380f);
    Heath.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry26, Label = LocalizedStrings.Translate(StringTable.Lookup(-160812416), null), Position = new(937f, 231f), Tier = Priority.Level5, Kind = Layout.Right, Duration = 250 },
    };
    Heath.PrimaryCards = FieldRegistry.Entry225;
    Heath.SecondaryCards = FieldRegistry.Entry221;
    Heath.ReserveCards = FieldRegistry.Entry226;
    // One wave with Offset 0.5f, Count 4 and pool weights totalling 12, in which Entry218,
    // Entry226, Entry222, Entry062 and Entry053 carry 2 each. The wave adds attacks at (2,1) and
    // (6,2) and four right-team Entry224 seats. Its seat at (5,2) shares a coordinate with a base
    // capture, but the two live in separate collections. OnFinish is Events.CheckWaveAchievement.
    Heath.NormalRules = new Combatant.BattleState {
      Delay = 1.0f,
      PlacedUnits = new() { { new(6,0), TrapRules.captureTrigger }, { new(3,1), TrapRules.captureTrigger }, { new(5,2), TrapRules.captureTrigger }, { new(2,3), TrapRules.captureTrigger },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
      Waves =
      new Combatant.BattleState.WaveStep[] { new() { Banner = HudLayout.PanelRight, Offset = 0.5f, Count = 4, Pool = MathUtil.Weighted(new[] { Tuple.Create(2, FieldRegistry.Entry218), Tuple.Create(2, FieldRegistry.Entry226), Tuple.Create(1, FieldRegistry.Entry229), Tuple.Create(1, FieldRegistry.Entry221), Tuple.Create(2, FieldRegistry.Entry222), Tuple.Create(2, FieldRegistry.Entry062), Tuple.Create(2, FieldRegistry.Entry053) }), Traps = new() { { new(2,1), TrapRules.attackTrigger }, { new(6,2), TrapRules.attackTrigger },}, Seats = new() { { new(7,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry224, Maybe.Empty) }, { new(6,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry224, Maybe.Empty) }, { new(5,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry224, Maybe.Empty) }, { new(7,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry224, Maybe.Empty) },},
},
},
      OnFinish = Events.CheckWaveAchievement,
    };
    Heath.GrudgeRules = new Combatant.BattleState {
      Delay = 1.0f,
      PlacedUnits = new() { { new(6,0), TrapRules.captureTrigger }, { new(3,1), TrapRules.captureTrigger }, { new(5,2), TrapRules.captureTrigger }, { new(2,3), TrapRules.captureTrigger },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
      Waves =
      new Combatant.BattleState.WaveStep[] { new() { Banner = HudLayout.PanelRight, Offset = 0.5f, Count = 4, Pool = MathUtil.Weighted(new[] { Tuple.Create(2, FieldRegistry.Entry218), Tuple.Create(2, FieldRegistry.Entry226), Tuple.Create(1, FieldRegistry.Entry229), Tuple.Create(1, FieldRegistry.Entry221), Tuple.Create(2, FieldRegistry.Entry222), Tuple.Create(2, FieldRegistry.Entry062), Tuple.Create(2, FieldRegistry.Entry053) }), Traps = new() { { new(2,1), TrapRules.attackTrigger }, { new(6,2), TrapRules.attackTrigger },}, Seats = new() { { new(7,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry224, Maybe.Empty) }, { new(6,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry224, Maybe.Empty) }, { new(5,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry224, Maybe.Empty) }, { new(7,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry224, Maybe.Empty) },},
},
},
      OnFinish = Events.CheckWaveAchievement,
      Modes = new ItemKind2[]{ItemKind2.Tournament},
    };
    Heath.SkirmishRules = Heath.NormalRules;
    Heath.Style = Sounds.TokenSet02.March;
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission55, Heath);
    Ivy.Name = LocalizedStrings.Translate(StringTable.Lookup(-160812442), null);
    Ivy.Deck = Definitions.TorchDefinition;
    Ivy.Layout = Difficulty.Tier5;
    Ivy.IsReady = true;
    Ivy.Border = HudLayout.TooltipBox;
    Ivy.Reinforcements = ChallengeRules.HoldTheLineChallenge;
    Ivy.Backups = ChallengeRules.MortarVictoryPointChallenge;
    Ivy.Description = LocalizedStrings.Translate(StringTable.Lookup(-160812430), null);
    Ivy.Backdrop = GameSprites.Scenes.Sprites.Maps.Map10;
    Ivy.Controller = Music.Canyon;
    Ivy.CanRetreat = false;
    Ivy.Team = Team.RightTeam;
    Ivy.Position = new Impeller.Vector2(915f, 405f);
    Ivy.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry27, Label = LocalizedStrings.Translate(StringTable.Lookup(-160812474), null), Position = new(921f, 240f), Tier = Priority.Level5, Kind = Layout.Right },
    };
    Ivy.PrimaryCards = FieldRegistry.Entry237;
    Ivy.SecondaryCards = FieldRegistry.Entry232;
    Ivy.ReserveCards = FieldRegistry.Entry240;
    // A stateTrigger at (5,1) sits next to an attack at (6,1). All nine cells with second
    // coordinate 3 hold emptyTriggerA. Paths gives only value 1 an outgoing split, 0.5 each to 0
    // and 2.
    Ivy.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(5,1), TrapRules.stateTrigger }, { new(6,1), TrapRules.attackTrigger }, { new(0,3), TrapRules.emptyTriggerA }, { new(1,3), TrapRules.emptyTriggerA }, { new(2,3), TrapRules.emptyTriggerA }, { new(3,3), TrapRules.emptyTriggerA }, { new(4,3), TrapRules.emptyTriggerA }, { new(5,3), TrapRules.emptyTriggerA }, { new(6,3), TrapRules.emptyTriggerA }, { new(7,3), TrapRules.emptyTriggerA }, { new(8,3), TrapRules.emptyTriggerA },},
      Paths = new() { new (1, 0, 0.5 ), new (1, 2, 0.5 ) },
    };
    // Ivy, Jasper, Kestrel and Laurel tag their grudge copies with ItemKind2.GameStarted, whereas
    // Ember, Flint, Ginger and Heath use Tournament.
    Ivy.GrudgeRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(5,1), TrapRules.stateTrigger }, { new(6,1), TrapRules.attackTrigger }, { new(0,3), TrapRules.emptyTriggerA }, { new(1,3), TrapRules.emptyTriggerA }, { new(2,3), TrapRules.emptyTriggerA }, { new(3,3), TrapRules.emptyTriggerA }, { new(4,3), TrapRules.emptyTriggerA }, { new(5,3), TrapRules.emptyTriggerA }, { new(6,3), TrapRules.emptyTriggerA }, { new(7,3), TrapRules.emptyTriggerA }, { new(8,3), TrapRules.emptyTriggerA },},
      Paths = new() { new (1, 0, 0.5 ), new (1, 2, 0.5 ) },
      Modes = new ItemKind2[]{ItemKind2.GameStarted},
    };
    // The skirmish places the stateTrigger at (4,1) between attacks at (3,1) and (5,1), which
    // mirror around first coordinate 4. The full row of empty triggers is kept.
    Ivy.SkirmishRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(3,1), TrapRules.attackTrigger }, { new(4,1), TrapRules.stateTrigger }, { new(5,1), TrapRules.attackTrigger }, { new(0,3), TrapRules.emptyTriggerA }, { new(1,3), TrapRules.emptyTriggerA }, { new(2,3), TrapRules.emptyTriggerA }, { new(3,3), TrapRules.emptyTriggerA }, { new(4,3), TrapRules.emptyTriggerA }, { new(5,3), TrapRules.emptyTriggerA }, { new(6,3), TrapRules.emptyTriggerA }, { new(7,3), TrapRules.emptyTriggerA }, { new(8,3), TrapRules.emptyTriggerA },},
    };
    Ivy.Style = Sounds.TokenSet02.Calm;
    Ivy.IsOptional = true;
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission56, Ivy);
    Jasper.Name = LocalizedStrings.Translate(StringTable.Lookup(-160812491), null);
    Jasper.Deck = Definitions.DrinkDefinition;
    Jasper.Layout = Difficulty.Tier5;
    Jasper.Border = HudLayout.CardRow;
    Jasper.Reinforcements = ChallengeRules.HicHidKillChallenge;
    Jasper.Backups = ChallengeRules.FlawlessChallenge;
    Jasper.Description = LocalizedStrings.Translate(StringTable.Lookup(-160812513), null);
    Jasper.Backdrop = GameSprites.Scenes.Sprites.Maps.Map11;
    Jasper.Controller = Music.Canyon;
    Jasper.CanRetreat = false;
    Jasper.Team = Team.RightTeam;
    Jasper.Position = new Impeller.Vector2(955f, 316f);
    Jasper.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry28, Label = LocalizedStrings.Translate(StringTable.Lookup(-160812527), null), Position = new(944f, 254f), Tier = Priority.Level5, Kind = Layout.Right },
    };
    Jasper.PrimaryCards = FieldRegistry.Entry243;
    Jasper.SecondaryCards = FieldRegistry.Entry235;
    Jasper.ReserveCards = FieldRegistry.Entry236;
    // One capture at (4,2) and five right-team seats, alternating Entry262 and Entry261. The
    // grudge copy below lists the same values with Seats and Paths written in the opposite order,
    // which changes nothing in what is assigned.
    Jasper.NormalRules = new Combatant.BattleState {
      Delay = 1.0f,
      PlacedUnits = new() { { new(4,2), TrapRules.captureTrigger }, },
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
      Seats = new() { { new(2,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry262, Maybe.Empty) }, { new(5,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry261, Maybe.Empty) }, { new(3,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry261, Maybe.Empty) }, { new(1,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry262, Maybe.Empty) }, { new(6,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry261, Maybe.Empty) },},
    };
    Jasper.GrudgeRules = new Combatant.BattleState {
      Delay = 1.0f,
      PlacedUnits = new() { { new(4,2), TrapRules.captureTrigger }, },
      Seats = new() { { new(2,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry262, Maybe.Empty) }, { new(5,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry261, Maybe.Empty) }, { new(3,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry261, Maybe.Empty) }, { new(1,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry262, Maybe.Empty) }, { new(6,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry261, Maybe.Empty) },},
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
      Modes = new ItemKind2[]{ItemKind2.GameStarted},
    };
    // Each left-team seat faces a right-team seat with the same unit at (8−x, y): (1,1) and (7,1),
    // (3,2) and (5,2), (2,3) and (6,3). The captures at (2,2) and (6,2) follow the same mirror.
    Jasper.SkirmishRules = new Combatant.BattleState {
      Delay = 1.0f,
      PlacedUnits = new() { { new(2,2), TrapRules.captureTrigger }, { new(6,2), TrapRules.captureTrigger }, },
      Seats = new() { { new(1,1), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry262, Maybe.Empty) }, { new(7,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry262, Maybe.Empty) }, { new(3,2), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry261, Maybe.Empty) }, { new(5,2), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry261, Maybe.Empty) }, { new(2,3), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry262, Maybe.Empty) }, { new(6,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry262, Maybe.Empty) },},
    };
    Jasper.Style = Sounds.TokenSet02.Tense;
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission57, Jasper);
    Kestrel.Name = LocalizedStrings.Translate(StringTable.Lookup(-160812607), null);
    Kestrel.Deck = Definitions.SpiceDefinition;
    Kestrel.Layout = Difficulty.Tier5;
    Kestrel.Border = HudLayout.SwitchOff;
    Kestrel.Reinforcements = ChallengeRules.MortarFireChallenge;
    Kestrel.Backups = ChallengeRules.DestroyTwoIroncladsChallenge;
    Kestrel.Description = LocalizedStrings.Translate(StringTable.Lookup(-160812631), null);
    Kestrel.Backdrop = GameSprites.Scenes.Sprites.Maps.Map12;
    Kestrel.Controller = Music.Canyon;
    Kestrel.CanRetreat = false;
    Kestrel.Team = Team.RightTeam;
    Kestrel.Position = new Impeller.Vector2(967f, 192f);
    Kestrel.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry27, Label = LocalizedStrings.Translate(StringTable.Lookup(-160812613), null), Position = new(921f, 240f), Tier = Priority.Level5, Kind = Layout.Right },
    };
    Kestrel.PrimaryCards = FieldRegistry.Entry244;
    Kestrel.SecondaryCards = FieldRegistry.Entry234;
    Kestrel.ReserveCards = FieldRegistry.Entry241;
    // Empty triggers fill first coordinates 6 to 8 on second coordinates 0 and 3. There is an
    // attack at (3,1) and two right-team seats, Entry259 at (5,0) and Entry260 at (5,3). No Paths
    // are set.
    Kestrel.NormalRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(6,0), TrapRules.emptyTriggerA }, { new(7,0), TrapRules.emptyTriggerA }, { new(8,0), TrapRules.emptyTriggerA }, { new(6,3), TrapRules.emptyTriggerA }, { new(7,3), TrapRules.emptyTriggerA }, { new(8,3), TrapRules.emptyTriggerA }, { new(3,1), TrapRules.attackTrigger },},
      Seats = new() { { new(5,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry259, Maybe.Empty) }, { new(5,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry260, Maybe.Empty) },},
    };
    Kestrel.GrudgeRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(6,0), TrapRules.emptyTriggerA }, { new(7,0), TrapRules.emptyTriggerA }, { new(8,0), TrapRules.emptyTriggerA }, { new(6,3), TrapRules.emptyTriggerA }, { new(7,3), TrapRules.emptyTriggerA }, { new(8,3), TrapRules.emptyTriggerA }, { new(3,1), TrapRules.attackTrigger },},
      Seats = new() { { new(5,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry259, Maybe.Empty) }, { new(5,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry260, Maybe.Empty) },},
      Modes = new ItemKind2[]{ItemKind2.GameStarted},
    };
    // This repeats the normal rules and adds FirstPick 45, the only FirstPick in the method given
    // to the right team.
    Kestrel.SkirmishRules = new Combatant.BattleState {
      Delay = 1.5f,
      PlacedUnits = new() { { new(6,0), TrapRules.emptyTriggerA }, { new(7,0), TrapRules.emptyTriggerA }, { new(8,0), TrapRules.emptyTriggerA }, { new(6,3), TrapRules.emptyTriggerA }, { new(7,3), TrapRules.emptyTriggerA }, { new(8,3), TrapRules.emptyTriggerA }, { new(3,1), TrapRules.attackTrigger },},
      Seats = new() { { new(5,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry259, Maybe.Empty) }, { new(5,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry260, Maybe.Empty) },},
      FirstPick = System.Tuple.Create(45, Team.RightTeam),
    };
    Kestrel.Style = Sounds.TokenSet02.Breeze;
    Kestrel.Reach = Events.FixedReach;
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission58, Kestrel);
    Laurel.Name = LocalizedStrings.Translate(StringTable.Lookup(-160812695), null);
    Laurel.Deck = Definitions.RelicDefinition;
    Laurel.Layout = Difficulty.Tier5;
    Laurel.Border = HudLayout.CheckmarkA;
    Laurel.Reinforcements = ChallengeRules.HhfTrampleChallenge;
    Laurel.Backups = ChallengeRules.IroncladAttackChallenge;
    // Laurel shares its Description key with Kestrel, so the two missions show the same
    // description text.
    Laurel.Description = LocalizedStrings.Translate(StringTable.Lookup(-160812631), null);
    Laurel.Backdrop = GameSprites.Scenes.Sprites.Maps.Map13;
    Laurel.Controller = Music.Canyon;
    Laurel.CanRetreat = false;
    Laurel.Team = Team.RightTeam;
    Laurel.Position = new Impeller.Vector2(1110f, 133f);
    Laurel.Slots = new Combatant.Slot[] { new() { Artwork = EntryCatalog.SettingEntry28, Label = LocalizedStrings.Translate(StringTable.Lookup(-160812687), null), Position = new(944f, 254f), Tier = Priority.Level5, Kind = Layout.Right, Duration = 250 },
    };
    Laurel.PrimaryCards = FieldRegistry.Entry239;
    Laurel.SecondaryCards = FieldRegistry.Entry242;
    Laurel.ReserveCards = FieldRegistry.Entry238;
    // The wall-climbing Entry238 seat at (8,1), matching Laurel's ReserveCards, appears both in
    // the base Seats and in the wave's Seats. The wave pool weights total 13, with Entry265
    // carrying 3. The wave's capture at (6,1) repeats the base capture at the same cell.
    Laurel.NormalRules = new Combatant.BattleState {
      Delay = 1.0f,
      PlacedUnits = new() { { new(6,1), TrapRules.captureTrigger }, },
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
      Seats = new() { { new(8,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry263, Maybe.Empty) }, { new(4,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry263, Maybe.Empty) }, { new(7,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry263, Maybe.Empty) }, { new(8,1), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry238, Maybe.Empty) },},
      Waves =
      new Combatant.BattleState.WaveStep[] { new() { Banner = HudLayout.CheckmarkB, Count = 4, Pool = MathUtil.Weighted(new[] { Tuple.Create(3, FieldRegistry.Entry265), Tuple.Create(2, FieldRegistry.Entry232), Tuple.Create(2, FieldRegistry.Entry241), Tuple.Create(1, FieldRegistry.Entry032), Tuple.Create(2, FieldRegistry.Entry244), Tuple.Create(1, FieldRegistry.Entry058), Tuple.Create(2, FieldRegistry.Entry053) }), Traps = new() { { new(4,2), TrapRules.captureTrigger }, { new(6,1), TrapRules.captureTrigger },}, Seats = new() { { new(3,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry263, Maybe.Empty) }, { new(2,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry263, Maybe.Empty) }, { new(8,1), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry238, Maybe.Empty) }, { new(8,2), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry238, Maybe.Empty) },},
},
},
    };
    Laurel.GrudgeRules = new Combatant.BattleState {
      Delay = 1.0f,
      PlacedUnits = new() { { new(6,1), TrapRules.captureTrigger }, },
      Paths = new() { new (0, 1, 1.0 ), new (1, 0, 0.5 ), new (1, 2, 0.5 ), new (2, 1, 0.5 ), new (2, 3, 0.5 ), new (3, 2, 1.0 ) },
      Seats = new() { { new(8,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry263, Maybe.Empty) }, { new(4,1), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry263, Maybe.Empty) }, { new(7,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry263, Maybe.Empty) }, { new(8,1), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry238, Maybe.Empty) },},
      Waves =
      new Combatant.BattleState.WaveStep[] { new() { Banner = HudLayout.CheckmarkB, Count = 4, Pool = MathUtil.Weighted(new[] { Tuple.Create(3, FieldRegistry.Entry265), Tuple.Create(2, FieldRegistry.Entry232), Tuple.Create(2, FieldRegistry.Entry241), Tuple.Create(1, FieldRegistry.Entry032), Tuple.Create(2, FieldRegistry.Entry244), Tuple.Create(1, FieldRegistry.Entry058), Tuple.Create(2, FieldRegistry.Entry053) }), Traps = new() { { new(4,2), TrapRules.captureTrigger }, { new(6,1), TrapRules.captureTrigger },}, Seats = new() { { new(3,0), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry263, Maybe.Empty) }, { new(2,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry263, Maybe.Empty) }, { new(8,1), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry238, Maybe.Empty) }, { new(8,2), new ( Team.RightTeam, SpawnMode.Wallclimb, FieldRegistry.Entry238, Maybe.Empty) },},
},
},
      Modes = new ItemKind2[]{ItemKind2.GameStarted},
    };
    // Skirmish pacing is RetryCount 30, Delay 0, MaxSlots 2 and Budget 20. The two Entry263 seats,
    // left at (2,0) and right at (6,3), mirror under (8−x, 3−y).
    Laurel.SkirmishRules = new Combatant.BattleState {
      RetryCount = 30,
      Delay = 0.0f,
      MaxSlots = 2,
      Budget = 20,
      Seats = new() { { new(2,0), new ( Team.LeftTeam, SpawnMode.Jump, FieldRegistry.Entry263, Maybe.Empty) }, { new(6,3), new ( Team.RightTeam, SpawnMode.Jump, FieldRegistry.Entry263, Maybe.Empty) },},
    };
    Laurel.Style = Sounds.TokenSet02.Finale;
    Laurel.IsOptional = true;
    // This is the last registration in the method, so Mission59 is the final entry BuildMissions
    // adds.
    ChallengeRegistry.Register(CampaignId.Mission, MissionId.Mission59, Laurel);
  }
}
