/*
 * Declares serialization contracts: a batch processor that reports readiness and priority and
 * fills queues with builders and subscribers, and value serializers that write and read values
 * through ProtoBuf writers and readers or emit code for it, which ITypedSerializer extends with
 * flag checks and context-based reads and writes.
 */
using System;
using System.Collections.Concurrent;
using ProtoBuf;
using System.IO;
using Path = System.IO.Path;

#region serialization
internal interface IBatchProcessor
{
    bool IsReady();
    int GetPriority();
    void CollectBuilders(ItemQueue<ISceneBuilder> result);
    bool TryRegister(ItemQueue<Subscriber> subscribers);
}

internal interface IValueSerializer
{
    Type GetTargetType();
    void WriteValue(object value, ProtoWriter dest);
    object ReadValue(object value, ProtoReader source);
    bool RequiresOldValue();
    bool ReturnsValue();
    /// <summary>
    /// EmitWrite emits the code that writes the value held in state, EmitRead the code that reads
    /// it back.
    /// </summary>
    void EmitWrite(SourceObject source, SerializationState state);
    void EmitRead(SourceObject source, SerializationState state);
}

internal interface ITypedSerializer : IValueSerializer
{
    bool CanHandle(SerializerFlags flags);
    /// <summary>
    /// This member and CanSerialize both have default bodies that call CanHandle, so an implementer
    /// needs only CanHandle, and one that overrides either can make it disagree with CanHandle.
    /// </summary>
    bool __n95a4fb93aca3c181005ceeb9(SerializerFlags flags) => CanHandle(flags);
    bool CanSerialize(SerializerFlags flags) => CanHandle(flags);
    void WriteWithContext(object value, SerializerFlags flags, SerializationContext context);
    void ReadWithContext(SourceObject source, SerializationState state, SerializerFlags flags);
}
#endregion serialization
