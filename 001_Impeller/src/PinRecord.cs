/*
 * Protobuf contract of four fields whose member numbers 1 to 4 identify them on the wire.
 */
using Impeller;

[ProtoBuf.ProtoContract]
sealed partial class PinRecord
{
    [ProtoBuf.ProtoMember(1)]
    public Unit Bounds2;
    [ProtoBuf.ProtoMember(2)]
    public ItemQueue<int> Indices;
    [ProtoBuf.ProtoMember(3)]
    public int XSize;
    [ProtoBuf.ProtoMember(4)]
    public int YSize;
}
