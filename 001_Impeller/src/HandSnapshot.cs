using ProtoBuf;

/// <summary>
/// A hand as a seat tile shows it: the hand's strength, its mana and how many cards it holds.
/// Tile reads them as Value, Key and Stack. The match sends it to the screens.
/// </summary>
[ProtoContract]
internal sealed class HandSnapshot
{
    [ProtoMember(1)] public float Strength;
    [ProtoMember(2)] public int Mana;
    [ProtoMember(3)] public int CardCount;

    public float Value => Strength;
    public int Key => Mana;
    public int Stack => CardCount;
}
