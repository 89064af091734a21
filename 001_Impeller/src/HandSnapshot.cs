/// <summary>
/// A hand as a seat tile shows it: the hand's strength, its mana and how many cards it holds.
/// Tile reads them as Value, Key and Stack.
/// </summary>
[ProtoBuf.ProtoContract]
internal sealed class HandSnapshot
{
    [ProtoBuf.ProtoMember(1)] public float Strength;
    [ProtoBuf.ProtoMember(2)] public int Mana;
    [ProtoBuf.ProtoMember(3)] public int CardCount;

    public float Value => Strength;
    public int Key => Mana;
    public int Stack => CardCount;
}
