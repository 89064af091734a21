using System.Linq;
using Impeller;
using Xunit;

namespace Tests;

using Assert = Xunit.Assert;

public class BoardRulesTests {
    // A seated hand as the rules see it: a team, a seat index and a deploy area, and its mana.
    sealed class Seat : HandBase {
        readonly Team team;
        readonly IdRange area;
        public int Mana;
        public Seat(Team team, IdRange area) { this.team = team; this.area = area; }
        public override Team Player() => team;
        public override IdRange PlayerStatus() => area;
        public override int Energy() => 0;
        public override void GainMana(int amount, bool notify) => Mana += amount;
    }

    static BattleContext Board() {
        var script = EncounterScripts.Amber;
        return new BattleContext(script, script.GetRules(GameMode.Campaign), new PlayerHand[0], new RandomSource(), 9, 4);
    }

    [Fact]
    public void ReachableRowsAreTheFreeRowsOfTheSeatsArea() {
        var board = Board();
        var seat = new Seat(Team.LeftTeam, new IdRange(0, new[] { 1, 2, 3 }));
        board.PlaceUnit(new GridPoint(0, 3), UnitView.Default, false, false, false);
        var rows = UnitQueries.ReachableCoordActions(new Unit(), board, seat, new IEntryKey[0]).Cast<IndexKey>().Select(key => key.Index);
        Assert.Equal(new[] { 1, 2 }, rows);
    }

    [Fact]
    public void ARelicPaysTheSteppingHandOnceAndIsGone() {
        TrapRules.RegisterTraps();
        var board = Board();
        var seat = new Seat(Team.LeftTeam, IdRange.Empty);
        var cell = new GridPoint(4, 1);
        board.AddTrap(cell, TrapRules.relicTrigger, 0, Maybe.Empty);
        var trap = board.GetCell(cell).GetValue().GetRefs().GetValue();
        trap.Anchor.Drawer(board, cell, UnitView.Default, seat, trap, true);
        Assert.Equal(4, seat.Mana);
        Assert.False(board.GetCell(cell).GetValue().GetRefs().HasValue());
    }
}
