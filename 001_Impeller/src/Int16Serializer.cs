/*
 * Converts boxed short values to and from protobuf through ProtoWriter.WriteInt16 and
 * ProtoReader.ReadInt16, and passes "Int16" to SourceObject's acrk and acri for the emit paths.
 */
using System;

/// <summary>
/// Maps short values to protobuf Int16 fields.
/// </summary>
internal sealed class Int16Serializer : IValueSerializer
{
    public Type GetTargetType()
    {
        return typeof(short);
    }

    public void WriteValue(object p, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteInt16((short)p, dest);
    }

    bool IValueSerializer.RequiresOldValue()
    {
        return false;
    }

    bool IValueSerializer.ReturnsValue()
    {
        return true;
    }

    /// <summary>
    /// The existing value is ignored, as RequiresOldValue reports, and a new short is returned.
    /// </summary>
    public object ReadValue(object hyper, ProtoBuf.ProtoReader source)
    {
        return (short)source.ReadInt16();
    }

    void IValueSerializer.EmitWrite(SourceObject mario, SerializationState luigi)
    {
        mario.acrk("Int16", luigi);
    }

    void IValueSerializer.EmitRead(SourceObject mario, SerializationState luigi)
    {
        mario.acri("Int16", GetTargetType());
    }
}
