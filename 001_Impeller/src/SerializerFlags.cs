/// <summary>
/// The points around a protobuf read or write where a type's callbacks run.
/// </summary>
public enum SerializerFlags
{
    BeforeSerialize,
    AfterSerialize,
    BeforeDeserialize,
    AfterDeserialize
}
