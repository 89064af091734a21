using System;
using ProtoBuf;

internal sealed class Int64Serializer : IValueSerializer
{
    public Type GetTargetType(){return typeof(Int64);}
    /// <summary>
    /// This unboxes directly; a boxed value of any other type throws InvalidCastException.
    /// </summary>
    public void WriteValue(Object value, ProtoWriter dest) { ProtoWriter.WriteInt64(((Int64)(value)), dest); }
    /// <summary>
    /// Int64 is a value type, so null never reaches WriteValue.
    /// </summary>
    bool IValueSerializer.IsNullable() { return false; }
    /// <summary>
    /// Int64 is a varint scalar, so protobuf permits packed encoding for repeated fields.
    /// </summary>
    bool IValueSerializer.HasPackedFormat() { return true; }
    public Object ReadValue(Object existingValue, ProtoReader source) { return source.ReadInt64(); }
    void IValueSerializer.PreSerialize(SourceObject schema, SerializationState context) { schema.acrk(StringTable.jmv(-160726169), context); }
    void IValueSerializer.PostSerialize(SourceObject schema, SerializationState context) { schema.acri(StringTable.jmv(-160726156), GetTargetType()); }
}
