/// <summary>
/// Serializes byte arrays for the ProtoBuf pipeline, either directly through WriteValue and
/// ReadValue or by emitting the same calls through SourceObject. Reading appends to the existing
/// array, which is why RequiresOldValue is true. EmitRead therefore loads the current value and the
/// reader before calling a ProtoReader method looked up by name.
/// </summary>
internal sealed class BytesSerializer : IValueSerializer
{
    public System.Type GetTargetType() { return typeof(byte[]); }
    public void WriteValue(object value, ProtoBuf.ProtoWriter writer) { ProtoBuf.ProtoWriter.WriteBytes((byte[])(value), writer); }
    public object ReadValue(object value, ProtoBuf.ProtoReader reader) { return ProtoBuf.ProtoReader.AppendBytes((byte[])(value), reader); }
    bool IValueSerializer.RequiresOldValue() { return true; }
    bool IValueSerializer.ReturnsValue() { return true; }
    void IValueSerializer.EmitWrite(SourceObject context, SerializationState valueFrom) { context.EmitBasicWrite(StringTable.Get(-160725500), valueFrom); }
    void IValueSerializer.EmitRead(SourceObject context, SerializationState valueFrom)
    {
        context.LoadValue(valueFrom);
        context.LoadReaderWriter();
        context.EmitCall(typeof(ProtoBuf.ProtoReader).GetMethod(StringTable.Get(-160725483)));
    }
}
