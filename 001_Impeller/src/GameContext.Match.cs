using System;

/// <summary>
/// The match model a participant's screen reads: the setup it was told when the match started, its
/// seat and formation, and the pause. What it does goes to the match as packets.
/// </summary>
internal sealed partial class GameContext
{
    readonly Action<Packet> sendPacket;
    readonly MatchSetup setup;
    readonly int playerIndex;
    bool paused;
    bool ready;

    internal GameContext(Action<Packet> sendPacket, MatchSetup setup, int playerIndex, Formation formation)
    {
        this.sendPacket = sendPacket;
        this.setup = setup;
        this.playerIndex = playerIndex;
    }

    internal MatchSetup GetSetup()
    {
        return setup;
    }

    internal MatchSetup GetSettings()
    {
        return setup;
    }

    internal Combatant GetCombatant()
    {
        return setup.Combatant;
    }

    /// <summary>The mission's rules for the mode being played.</summary>
    internal Combatant.BattleState Rules()
    {
        return setup.Combatant.GetRules(setup.Mode);
    }

    public bool IsPaused()
    {
        return paused;
    }

    public void SetPaused(bool value)
    {
        paused = value;
    }

    /// <summary>Ends this participant's intro: the match starts its round once every seat is ready.</summary>
    public void SkipIntro()
    {
        if (!ready)
        {
            ready = true;
            sendPacket(new Packet.ReadyMessage());
        }
    }

    /// <summary>Hands the turn over: the seat holds until its next turn.</summary>
    public void EndTurn()
    {
        sendPacket(new Packet.ToggleMessage { Flag = true });
    }
}
