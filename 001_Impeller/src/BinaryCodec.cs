using ProtoBuf;
using ProtoBuf.Serializers;

/// <summary>
/// Writes a Flags as its raw 64-bit Id, fixed width.
/// </summary>
public sealed class BinaryCodec : ISerializer<Flags>
{
    public SerializerFeatures Features => SerializerFeatures.WireTypeFixed64 | SerializerFeatures.CategoryScalar;

    public void Write(ref ProtoWriter.State state, Flags value)
    {
        state.WriteUInt64(value.Id);
    }

    public Flags Read(ref ProtoReader.State state, Flags value)
    {
        return new Flags(state.ReadUInt64());
    }
}
