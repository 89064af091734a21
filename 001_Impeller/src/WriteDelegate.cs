/// <summary>
/// A compiled serializer's write: the value goes to dest.
/// </summary>
public delegate void WriteDelegate(object value, ProtoBuf.ProtoWriter dest);
