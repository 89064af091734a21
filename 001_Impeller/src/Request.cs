using ProtoBuf;

/// <summary>
/// A card target as it travels in a packet: what kind of thing it is and where (Position) or
/// which (Id). jav and jax are other spellings of Kind and Position.
/// </summary>
[ProtoContract]
public sealed partial class Request
{
    [ProtoMember(1)] public RequestKind Kind;
    [ProtoMember(2)] public GridPoint Position;
    [ProtoMember(3)] public long Id;

    public RequestKind jav { get => Kind; set => Kind = value; }
    public GridPoint jax { get => Position; set => Position = value; }
}
