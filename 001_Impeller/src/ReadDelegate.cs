/// <summary>
/// A compiled serializer's read: value is the existing instance (or null), the result the value read.
/// </summary>
public delegate object ReadDelegate(object value, ProtoBuf.ProtoReader source);
