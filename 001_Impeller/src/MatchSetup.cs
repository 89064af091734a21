using ProtoBuf;

/// <summary>
/// What every participant of a match is told when it starts. SessionTime is the match's id, which
/// each packet carries back.
/// </summary>
[ProtoContract]
internal sealed partial class MatchSetup
{
    [ProtoMember(1)] public long SessionTime;
    [ProtoMember(2)] public Combatant Combatant;
    [ProtoMember(3)] public GameMode Mode;
}
