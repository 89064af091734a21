using ProtoBuf;

/// <summary>
/// ItemQueue&lt;T&gt; on the wire. Always written, with HasValue, so an empty entry keeps its
/// place in an array and a present default value (0, false) stays present.
/// </summary>
[ProtoContract]
public sealed class OptionalSurrogate<T>
{
    [ProtoMember(1)] public bool HasValue;
    [ProtoMember(2)] public T Value;

    public static implicit operator OptionalSurrogate<T>(ItemQueue<T> value)
    {
        return new OptionalSurrogate<T> { HasValue = value.HasValue(), Value = value.ValueOr(default(T)) };
    }

    public static implicit operator ItemQueue<T>(OptionalSurrogate<T> value)
    {
        return value != null && value.HasValue ? ItemQueue<T>.iyl(value.Value) : Maybe.Empty;
    }
}
