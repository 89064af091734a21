/// <summary>
/// Serializes byte values for ProtoBuf. WriteValue and ReadValue do the work at run time through
/// ProtoWriter and ProtoReader, while EmitWrite and EmitRead emit the same steps into a
/// SourceObject.
/// </summary>
internal sealed class ByteSerializer : IValueSerializer
{
    public ByteSerializer()
    {
    }

    [System.Runtime.CompilerServices.SpecialName]
    public System.Type GetTargetType()
    {
        return typeof(byte);
    }

    public void WriteValue(object value, ProtoBuf.ProtoWriter writer)
    {
        // Unboxing needs an exactly boxed byte; a boxed int or any other type throws
        // InvalidCastException.
        ProtoBuf.ProtoWriter.WriteByte((byte)value, writer);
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
        return reader.ReadByte();
    }

    void IValueSerializer.EmitWrite(SourceObject target, SerializationState state)
    {
        target.Emit(StringTable.Lookup(-160725540), state);
    }

    void IValueSerializer.EmitRead(SourceObject target, SerializationState state)
    {
        target.EmitType(StringTable.Lookup(-160725588), GetTargetType());
    }
}
