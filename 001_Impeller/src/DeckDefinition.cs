/// <summary>
/// A seat as the match setup defines it: its team (Owner to a hand), whether it is closed or fixed
/// to one player, and the player id (Footprint) it is reserved for.
/// </summary>
[ProtoBuf.ProtoContract]
internal sealed class DeckDefinition
{
    [ProtoBuf.ProtoMember(1)] public Team Team;
    [ProtoBuf.ProtoMember(2)] public bool Blocked;
    [ProtoBuf.ProtoMember(3)] public bool Fixed;
    [ProtoBuf.ProtoMember(4)] public ulong Footprint;

    public Team Owner => Team;
}
