/// <summary>
/// Serializes double values for ProtoBuf. Reads and writes at run time go through ProtoWriter and
/// ProtoReader, and EmitWrite and EmitRead produce the matching steps into a SourceObject.
/// </summary>
internal sealed class DoubleSerializer : IValueSerializer
{
    public DoubleSerializer()
    {
    }

    [System.Runtime.CompilerServices.SpecialName]
    public System.Type GetTargetType()
    {
        return typeof(double);
    }

    public void WriteValue(object value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteDouble((double)value, writer);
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
    /// RequiresOldValue is false, so the incoming value is ignored and a fresh double is read from
    /// the stream.
    /// </summary>
    public object ReadValue(object value, ProtoBuf.ProtoReader reader)
    {
        return reader.ReadDouble();
    }

    void IValueSerializer.EmitWrite(SourceObject target, SerializationState state)
    {
        target.Emit(StringTable.Lookup(-160725913), state);
    }

    void IValueSerializer.EmitRead(SourceObject target, SerializationState state)
    {
        target.EmitType(StringTable.Lookup(-160725899), GetTargetType());
    }
}
