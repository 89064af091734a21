/*
 * Lets protobuf-net carry an Either<T0, T1>: the implicit conversions copy its tuple into the
 * three numbered members and rebuild it from them.
 */
using ProtoBuf;

/// <summary>
/// Either&lt;T0, T1&gt; on the wire: the tag and the side it names.
/// </summary>
[ProtoContract]
public sealed class EitherSurrogate<T0, T1>
{
    [ProtoMember(1)] public int Tag;
    [ProtoMember(2)] public T0 Left;
    [ProtoMember(3)] public T1 Right;

    public static implicit operator EitherSurrogate<T0, T1>(Either<T0, T1> value)
    {
        var parts = value.ToTuple();
        return new EitherSurrogate<T0, T1> { Tag = parts.Item1, Left = parts.Item2, Right = parts.Item3 };
    }

    public static implicit operator Either<T0, T1>(EitherSurrogate<T0, T1> value)
    {
        if (value == null) {
            return default(Either<T0, T1>);
        }
        // Tag 1 rebuilds from Right; any other tag rebuilds from Left.
        return value.Tag == 1 ? new Either<T0, T1>(value.Right) : new Either<T0, T1>(value.Left);
    }
}
