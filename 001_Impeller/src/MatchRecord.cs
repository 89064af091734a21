using ProtoBuf;

/// <summary>
/// A finished or running match as it is recorded, tagged with the match's id: its seats in slot order.
/// </summary>
[ProtoContract]
internal sealed class MatchRecord
{
    [ProtoMember(1)] public long MatchId;
    [ProtoMember(2)] public DeckDefinition[] Seats = new DeckDefinition[0];
}
