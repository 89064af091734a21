/*
 * Tests board rules on a match built the way a campaign mission opens: which rows a seat may
 * deploy to, relic, route and armory traps, and a stage-three mission's opening layout and first
 * turn change. Match builds a MatchSession from the player's seat and the mission's deck and wraps
 * it in a Filter. The Filter's World is the board the tests place units on. The tests that use
 * traps or registered units call FadeOutScreen.InitializeRegistries first.
 */
using System.Collections.Generic;
using System.Linq;
using Impeller;
using Xunit;

namespace Tests;

using Assert = Xunit.Assert;

public class BoardRulesTests {
    // A seated hand as the rules see it: a team, a seat index and a deploy area, and its mana.
    sealed class Seat : HandBase {
        /// <summary>
        /// The team and deploy area are fixed at construction. Energy is always 0, and granted mana
        /// builds up in Mana.
        /// </summary>
        readonly Team team;
        readonly IdRange area;
        public int Mana;
        public Seat(Team team, IdRange area) { this.team = team; this.area = area; }
        public override Team Player() => team;
        public override IdRange PlayerStatus() => area;
        public override int Energy() => 0;
        public override void GainMana(int amount, bool notify) => Mana += amount;
    }

    /// <summary>
    /// An Amber campaign board. Seen, when given, collects what the match sends to the player's
    /// client.
    /// </summary>
    static BattleContext Board(List<GameEvent> seen = null) {
        return Match(EncounterScripts.Amber, GameMode.Campaign, seen).World();
    }

    [Fact]
    public void ReachableRowsAreTheFreeRowsOfTheSeatsArea() {
        var board = Board();
        var seat = new Seat(Team.LeftTeam, new IdRange(0, new[] { 1, 2, 3 }));
        // Row 3 of the seat's column 0 is taken, so of the area's rows 1, 2 and 3 only 1 and 2
        // stay reachable.
        board.PlaceUnit(new GridPoint(0, 3), UnitView.Default, false, false, false);
        // Each action comes back as an IndexKey whose Index is the row.
        var rows = UnitQueries.ReachableCoordActions(new Unit(), board, seat, new IEntryKey[0]).Cast<IndexKey>().Select(key => key.Index);
        Assert.Equal(new[] { 1, 2 }, rows);
    }

    [Fact]
    public void ARelicPaysTheSteppingHandOnceAndIsGone() {
        FadeOutScreen.InitializeRegistries();
        var board = Match(EncounterScripts.Basil, GameMode.Campaign).World();
        var hand = board.Hands().First(seat => seat.HasNoHero());
        var cell = new GridPoint(4, 1);
        board.AddTrap(cell, TrapRules.relicTrigger, 0, Maybe.Empty);
        int mana = hand.Mana();
        // The unit is created for the hand and placed with all three flags true. This placement
        // pays the hand 4 mana, and afterward the cell holds no trap reference.
        board.PlaceUnit(cell, board.CreateUnit(new Unit(), hand, false), true, true, true);
        Assert.Equal(mana + 4, hand.Mana());
        Assert.False(board.GetCell(cell).GetValue().GetRefs().HasValue());
    }

    /// <summary>
    /// Places a unit of the given kind and team with all flags false. The tests that use it then
    /// run the trap logic by calling it directly.
    /// </summary>
    static UnitView Stand(BattleContext board, GridPoint cell, Unit kind, Team team) {
        var unit = UnitView.CreateDefault();
        unit.SetState(new cbb(unit, kind, team));
        board.PlaceUnit(cell, unit, false, false, false);
        return unit;
    }

    [Fact]
    public void TheRouteBossIsEmpoweredUntilTheLeftInfantryHoldsTheRoute() {
        FadeOutScreen.InitializeRegistries();
        var board = Board();
        var cell = new GridPoint(4, 1);
        board.AddTrap(cell, TrapRules.routeTrigger, 0, Maybe.Empty);
        var boss = Stand(board, new GridPoint(0, 0), FieldRegistry.Entry135, Team.LeftTeam);
        var route = board.GetCell(cell).GetValue();
        // The route is evaluated by calling its anchor's Updater by hand; with no left infantry on
        // it, the boss gets the AuraEleven aura.
        route.GetRefs().GetValue().Anchor.Updater(board, cell, route.GetRefs().GetValue());
        Assert.True(boss.GetState().IsEmpowered());
        Assert.Equal(AuraCatalog.AuraEleven.adko, boss.GetState().aheh());

        // Left infantry on the route: the route passes to its team, then the aura goes.
        // The registered units carry no class: the infantry is made of one.
        Stand(board, cell, new Unit { Category = UnitClass.Infantry }, Team.LeftTeam);
        route.GetRefs().GetValue().Anchor.Updater(board, cell, route.GetRefs().GetValue());
        // Advance(0) runs the board once without moving time on, after which the route's pins must
        // include the left team.
        board.Advance(0f);
        Assert.True(route.GetRefs().GetValue().Pins.Contains(Team.LeftTeam));
        // The aura is asserted gone only after this second Updater call, which sees the new pins.
        route.GetRefs().GetValue().Anchor.Updater(board, cell, route.GetRefs().GetValue());
        Assert.False(boss.GetState().IsEmpowered());
        Assert.Equal(0, boss.GetState().aheh());
    }

    [Fact]
    public void TheArmoryBuffsOnlyInfantry() {
        FadeOutScreen.InitializeRegistries();
        var seen = new List<GameEvent>();
        var board = Board(seen);
        var infantry = new GridPoint(2, 1);
        var ironclad = new GridPoint(3, 1);
        // The registered units carry no class: these two are made of one each.
        var soldier = Stand(board, infantry, new Unit { Category = UnitClass.Infantry }, Team.LeftTeam);
        var tank = Stand(board, ironclad, new Unit { Category = UnitClass.Ironclad }, Team.LeftTeam);
        foreach (var cell in new[] { infantry, ironclad })
            board.AddTrap(cell, TrapRules.buffTrigger, 0, Maybe.Empty);
        var armory = TrapRules.buffTrigger;
        // Trigger reports true for the infantry cell and false for the ironclad cell, and only the
        // infantry's ahef counter goes to 1.
        Assert.True(armory.Trigger(board, infantry, board.GetCell(infantry).GetValue().GetRefs().GetValue()));
        Assert.False(armory.Trigger(board, ironclad, board.GetCell(ironclad).GetValue().GetRefs().GetValue()));
        Assert.Equal(1, soldier.GetState().ahef());
        Assert.Equal(0, tank.GetState().ahef());
        // The buff goes to the player's screen.
        var buff = Assert.Single(seen.OfType<GameEvent.MatchEnvelope>().Select(e => e.Payload).OfType<MatchMessage.BattleUpdate>());
        Assert.Equal(BuffKind.UnitBuffed, buff.Kind);
        // The update names the soldier by its id, the long side of the Either, not by its cell.
        Assert.Equal(new Either<long, GridPoint>(soldier.GetId()), buff.Subject);
    }

    // A campaign mission as the match opens it: the player's seat and the mission's own deck; the
    // player's client, when given, takes what the match sends.
    static Filter Match(Combatant mission, GameMode mode, List<GameEvent> seen = null) {
        // Seat 0 is the player's, built from a deck choice, and plays the left team.
        var player = DeckChoice.CreateFromDeck(0, Flags.afet, false);
        player.Mission = Team.LeftTeam;
        // Seat 1 plays the mission's own deck for the mission's team.
        var opponent = DeckChoice.CreateFailure(1, mission.Deck);
        opponent.Mission = mission.Team;
        var config = new MatchSession.SessionConfig { glob = new GlobalSettings { Map = mission, Rules = mode } };
        config.entries.AddRange(new[] { player, opponent });
        var session = new MatchSession(config);
        if (seen != null)
            session.RegisterClient(new ClientConnection(Flags.afet, seen.Add), false);
        // The Filter gets the session together with the mission, mode and seat entries.
        return new Filter(session, mission, mode, config.entries);
    }

    [Fact]
    public void AStageThreeMissionOpensWithItsSeatsTrapsAndEscorts() {
        FadeOutScreen.InitializeRegistries();
        var mission = CampaignSetup.StageThree.Encounters.Single(encounter => encounter == EncounterScripts.Basil);
        var match = Match(mission, GameMode.Campaign);
        var board = match.World();
        var rules = mission.GetRules(GameMode.Campaign);
        // Each placed unit in the mission's rules must be the anchor of the trap on its cell, and
        // the board must hold as many referenced units as the rules have seats.
        Assert.All(rules.PlacedUnits, trap => Assert.Same(trap.Value, board.GetCell(trap.Key).GetValue().GetRefs().GetValue().Anchor));
        Assert.Equal(rules.Seats.Count, board.Units().Count(cell => cell.Holder.Reference.HasValue()));

        // Start must come before StartRound; the first round's escorts are only checked after both
        // calls.
        match.Start();
        match.StartRound();
        // The script's first round: three escorts in column 8, led by the seat at (8, 3).
        var leader = board.GetCell(new GridPoint(8, 3)).GetValue().Reference.GetValue();
        var escorts = Enumerable.Range(0, 3).Select(row => board.GetCell(new GridPoint(8, row)).GetValue().Reference.GetValue()).ToList();
        Assert.All(escorts, escort => {
            Assert.Same(FieldRegistry.Entry215, escort.GetState().Type);
            Assert.Same(leader, escort.GetState().Leader.GetValue());
            Assert.Equal(mission.Team, escort.GetState().Team);
        });
        Assert.Equal(1, board.GetRound());

        // A turn runs out: the next round begins and the player's hand gains a mana.
        var hand = match.Hands().First(seat => seat.HasNoHero());
        int mana = hand.Mana();
        // One turn lasts TurnTimeSeconds × rules.Rate, so a single update of that length moves the
        // round from 1 to 2.
        match.Update(GameConfig.TurnTimeSeconds * (float)rules.Rate);
        Assert.Equal(2, board.GetRound());
        Assert.Equal(mana + 1, hand.Mana());
    }
}
