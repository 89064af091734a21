/*
 * Protobuf value serializer for Int64 that writes and reads the number through
 * ProtoWriter.WriteInt64 and ProtoReader.ReadInt64. ReadValue ignores the existing value, which
 * matches RequiresOldValue returning false, and returns the number it read, as ReturnsValue
 * states.
 */
using System;
using ProtoBuf;

internal sealed class Int64Serializer : IValueSerializer
{
    public Type GetTargetType(){return typeof(Int64);}
    public void WriteValue(Object value, ProtoWriter dest) { ProtoWriter.WriteInt64(((Int64)(value)), dest); }
    bool IValueSerializer.RequiresOldValue() { return false; }
    bool IValueSerializer.ReturnsValue() { return true; }
    public Object ReadValue(Object existingValue, ProtoReader source) { return source.ReadInt64(); }
    void IValueSerializer.EmitWrite(SourceObject schema, SerializationState context) { schema.acrk(StringTable.jmv(-160726169), context); }
    void IValueSerializer.EmitRead(SourceObject schema, SerializationState context) { schema.acri(StringTable.jmv(-160726156), GetTargetType()); }
}
