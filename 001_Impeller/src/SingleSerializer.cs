/*
 * Writes and reads the value as a 32-bit float through ProtoWriter and ProtoReader. It needs no
 * previous value and returns what it reads. Its emit methods hand a member name string and the
 * target type to the SourceObject.
 */
using System;
using ProtoBuf;

/// <summary>
/// protobuf-net serializer for float values.
/// </summary>
internal sealed class SingleSerializer : IValueSerializer
{
    public SingleSerializer()
    {}
    [System.Runtime.CompilerServices.SpecialName]
    public System.Type GetTargetType()
    {
        return typeof(float);
    }
    public void WriteValue(object a, ProtoWriter b)
    {
        ProtoWriter.WriteSingle((float)a, b);
    }
    bool IValueSerializer.RequiresOldValue()
    {
        return false;
    }
    bool IValueSerializer.ReturnsValue()
    {
        return true;
    }
    public object ReadValue(object a, ProtoReader b)
    {
        return b.ReadSingle();
    }
    void IValueSerializer.EmitWrite(SourceObject a, SerializationState b)
    {
        a.EmitWrite(StringTable.Get(-160726943), b);
    }
    void IValueSerializer.EmitRead(SourceObject a, SerializationState b)
    {
        a.EmitRead(StringTable.Get(-160726961), this.GetTargetType());
    }
}
