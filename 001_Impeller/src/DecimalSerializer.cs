/*
 * Reads and writes decimal values through protobuf-net's BclHelpers, either directly or by
 * emitting helper calls whose method names come from StringTable. ReadValue ignores the incoming
 * value, matching RequiresOldValue returning false.
 */
using System;

sealed class DecimalSerializer : IValueSerializer
{
    public Type GetTargetType()
    {
        return typeof(decimal);
    }

    public void WriteValue(object value, ProtoBuf.ProtoWriter writer)
    {
        // The unboxing cast throws for any boxed value that is not exactly a decimal, such as a
        // boxed int.
        ProtoBuf.BclHelpers.WriteDecimal((decimal)value, writer);
    }

    bool IValueSerializer.RequiresOldValue()
    {
        return false;
    }

    bool IValueSerializer.ReturnsValue()
    {
        return true;
    }

    public object ReadValue(object value, ProtoBuf.ProtoReader reader)
    {
        return ProtoBuf.BclHelpers.ReadDecimal(reader);
    }

    void IValueSerializer.EmitWrite(SourceObject source, SerializationState state)
    {
        source.EmitHelperWrite(typeof(ProtoBuf.BclHelpers), StringTable.Get(-160725610), state);
    }

    void IValueSerializer.EmitRead(SourceObject source, SerializationState state)
    {
        source.EmitHelperRead(typeof(ProtoBuf.BclHelpers), StringTable.Get(-160725659), GetTargetType());
    }
}
