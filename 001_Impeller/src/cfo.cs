using System;
using ProtoBuf;

/// <summary>
/// A serializer for one plain value type: the type it writes, how it writes a value and reads one
/// back (CharSerializer is one).
/// </summary>
internal abstract class cfo
{
    public abstract Type WireType();

    public abstract void WriteValue(object value, ProtoWriter writer);

    public abstract object ReadValue(object value, ProtoReader reader);
}
