using ProtoBuf;

/// <summary>
/// A finished or running match as it is recorded, tagged with the match's id.
/// </summary>
[ProtoContract]
internal sealed class MatchRecord
{
    [ProtoMember(1)] public long MatchId;
}
