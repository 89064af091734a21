using ProtoBuf;

/// <summary>
/// The lobby's mission: the opponent played against and the mode it is played in.
/// </summary>
[ProtoContract]
internal sealed class glb
{
    [ProtoMember(1)] public Combatant bcdo;
    [ProtoMember(2)] public GameMode bcdp;

    glb()
    {
    }

    public glb(Combatant opponent, GameMode mode)
    {
        bcdo = opponent;
        bcdp = mode;
    }
}
