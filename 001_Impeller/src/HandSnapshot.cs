using ProtoBuf;

/// <summary>
/// A hand as the other participants see it: its strength, mana and how many cards it holds.
/// </summary>
[ProtoContract]
internal sealed class HandSnapshot
{
    [ProtoMember(1)] public int Strength;
    [ProtoMember(2)] public int Mana;
    [ProtoMember(3)] public int CardCount;
}
