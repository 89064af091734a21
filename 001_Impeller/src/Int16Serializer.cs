using System;

/// <summary>
/// Maps short values to protobuf Int16 fields. Packed format is allowed for repeated fields, and
/// the value is never null.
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

    bool IValueSerializer.IsNullable()
    {
        return false;
    }

    bool IValueSerializer.HasPackedFormat()
    {
        return true;
    }

    public object ReadValue(object hyper, ProtoBuf.ProtoReader source)
    {
        return (short)source.ReadInt16();
    }

    void IValueSerializer.PreSerialize(SourceObject mario, SerializationState luigi)
    {
        mario.acrk("Int16", luigi);
    }

    void IValueSerializer.PostSerialize(SourceObject mario, SerializationState luigi)
    {
        mario.acri("Int32", GetTargetType());
    }
}
