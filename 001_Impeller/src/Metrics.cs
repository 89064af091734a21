using ProtoBuf.Meta;

/// <summary>
/// The protobuf model analytics event data is written with (EventRecord); it picks up the
/// EventData subtypes from their ProtoInclude attributes.
/// </summary>
public static class Metrics
{
    public static readonly TypeModel Serializer = RuntimeTypeModel.Create();
}
