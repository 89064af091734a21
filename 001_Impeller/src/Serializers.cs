using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

/// <summary>
/// Sets up the protobuf model for what the saves and messages hold: game objects written by
/// reference through a codec, optional values (ItemQueue) and unions (Either). Registering a type
/// again does nothing.
/// </summary>
public static class Serializers
{
    static readonly HashSet<Type> registered = new HashSet<Type>();

    static RuntimeTypeModel Model => RuntimeTypeModel.Default;

    public static void RegisterCodec<T, TCodec>() where TCodec : ISerializer<T>
    {
        if (registered.Add(typeof(T))) {
            Model.Add(typeof(T), false).SerializerType = typeof(TCodec);
        }
    }

    /// <summary>
    /// Makes ItemQueue&lt;T&gt; serializable.
    /// </summary>
    public static void RegisterType<T>()
    {
        if (registered.Add(typeof(ItemQueue<T>))) {
            Model.Add(typeof(ItemQueue<T>), false).SetSurrogate(typeof(OptionalSurrogate<T>));
        }
    }

    /// <summary>
    /// Makes Either&lt;T0, T1&gt; serializable.
    /// </summary>
    public static void RegisterMap<T0, T1>()
    {
        if (registered.Add(typeof(Either<T0, T1>))) {
            Model.Add(typeof(Either<T0, T1>), false).SetSurrogate(typeof(EitherSurrogate<T0, T1>));
        }
    }

    /// <summary>
    /// A deep copy made by writing and reading back, so the copy shares no state with the
    /// original except the game objects written by reference.
    /// </summary>
    public static T Clone<T>(T value)
    {
        return Model.DeepClone(value);
    }
}
