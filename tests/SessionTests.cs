namespace Tests;
using Assert = Xunit.Assert;
using System.Collections.Generic;
using Xunit;

public class SessionTests
{
    internal sealed class Screen : IEventHandler
    {
        public void Reset() { }
        public void Update(UpdateArgs args) { }
    }

    static List<GameEvent> Exchange(IEventBus bus, HistoryLog history, ServerMessage message)
    {
        var events = new List<GameEvent>();
        bus.__ncded14ada19019fc0ba08ce8(message);
        // Messages reach the session on one tick, its answers come out on the next.
        bus.__ncb6960249edd6c2263e43826(0.1, new Screen(), history);
        bus.__ncb6960249edd6c2263e43826(0.1, new Screen(), history);
        while (bus.__n5ffca3a7fb7b859de8ba006c(events.Add)) { }
        return events;
    }

    [Fact]
    public void PickingAMissionComesBackAsMissionChanged()
    {
        FadeOutScreen.InitializeRegistries();
        IEventBus bus = new EventQueueHandler(new bzn(Flags.afet));
        var history = new HistoryLog(bus);
        var joined = Exchange(bus, history, new ServerMessage.PingMessage());
        var seat = Assert.IsType<GameEvent.gfj>(joined[0]);
        Assert.True(seat.azai);

        var opponent = EncounterScripts.Glade;
        var changed = Exchange(bus, history, new ServerMessage.BlockMessage { Block = opponent });

        // The seats come again after it: a new mission clears their ready and sets the deck it fixes.
        var mission = Assert.IsType<GameEvent.gfg>(Assert.Single(changed, e => e is GameEvent.gfg));
        Assert.Same(opponent, mission.azaf.bcdo);
        Assert.Equal(GameMode.Unknown, mission.azaf.bcdp);
    }
}
