/*
 * Declares the protobuf-net contracts for ServerMessage and its nested message kinds, plus
 * EventRecord, which pairs a profile event with a metrics payload. The ProtoInclude tags on the
 * abstract base record which subclass a serialized ServerMessage is, so reading with the base type
 * returns the concrete class. Tag and member numbers are the wire identity: renumbering or reusing
 * one makes data written earlier read back as a different class or field.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
using System.IO;
using MetricsUtil;

#region "Base Datacontract type for serialization"
[ProtoContract]
[ProtoInclude(101, typeof(ServerMessage.RequestMessage))]
[ProtoInclude(102, typeof(ServerMessage.BlockMessage))]
[ProtoInclude(103, typeof(ServerMessage.EmptyMessage))]
[ProtoInclude(104, typeof(ServerMessage.ItemsMessage))]
[ProtoInclude(105, typeof(ServerMessage.SingleValueMessage))]
[ProtoInclude(106, typeof(ServerMessage.ValueMessage))]
[ProtoInclude(107, typeof(ServerMessage.NamedDataMessage))]
[ProtoInclude(108, typeof(ServerMessage.SnapshotMessage))]
[ProtoInclude(110, typeof(ServerMessage.TimedEventMessage))]
[ProtoInclude(111, typeof(ServerMessage.PingMessage))]
[ProtoInclude(112, typeof(ServerMessage.OptionalPayloadMessage))]
public abstract partial class ServerMessage
{
    #region Ctor
    protected ServerMessage()
    {

    }
    #endregion

    /// <summary>
    /// For a TimedEventMessage the runtime type name of Target is appended, so Target must be
    /// non-null here; every other message prints only its own class name.
    /// </summary>
    public override string ToString()
    {
        if(this is TimedEventMessage)
        return String.Format("{0} {1}", GetType().Name, (this as TimedEventMessage).Target.GetType().Name);

        return GetType().Name;
    }

    #region Messages

    [ProtoContract]
    internal sealed class OptionalPayloadMessage : ServerMessage
    {
        [ProtoMember(1)]
        public ItemQueue<Formation> Payload;

    }

    [ProtoContract]
    internal sealed partial class SnapshotMessage : ServerMessage
    {

        /// <summary>
        /// Both arrays start empty rather than null, so a message built in code can be iterated
        /// without a null check.
        /// </summary>
        [ProtoMember(1)]
        public Combatant[] Blocks = new Combatant[0];

        [ProtoMember(2)]
        public Player[] Pieces = new Player[0];

    }

    [ProtoContract]
    internal sealed class NamedDataMessage : ServerMessage
    {

        [ProtoMember(1)]
        public string Name;

        [ProtoMember(2)]
        public Severity Data;
    }

    [ProtoContract]
    internal sealed class EmptyMessage : ServerMessage
    {

    }

    [ProtoContract]
    internal sealed class TimedEventMessage : ServerMessage
    {

        [ProtoMember(1)]
        public Packet Target;

        [ProtoMember(2)]
        public long Timestamp;
    }

    [ProtoContract]
    internal sealed class ItemsMessage : ServerMessage
    {

        [ProtoMember(1)]
        public ItemQueue<Team> Items;

    }

    [ProtoContract]
    internal sealed class RequestMessage : ServerMessage
    {

        [ProtoMember(1)]
        public ItemQueue<Formation> Replies;

    }

    [ProtoContract]
    internal sealed class SingleValueMessage : ServerMessage
    {

        [ProtoMember(1)]
        public DeckStatus Value;

    }

    [ProtoContract]
    internal sealed class ValueMessage : ServerMessage
    {

        [ProtoMember(1)]
        public GameMode Content;

    }

    [ProtoContract]
    internal sealed class BlockMessage : ServerMessage
    {

        [ProtoMember(1)]
        public Combatant Block;

    }

    [ProtoContract]
    internal sealed class PingMessage : ServerMessage
    {

    }

    #endregion
}
#endregion

#region "ServerMessage Datacontracts"
[ProtoContract]
public sealed class EventRecord
{    
    [ProtoMember(1)]
    public ProfileEvent Source;
    [ProtoMember(2)]
    public long Sequence;
    [ProtoMember(3)]
    public DateTime Recorded;
    [ProtoMember(4)]
    public MetricsUtil.EventData Data;

    /// <summary>
    /// A null Data yields null, not an empty array; otherwise Data is written with
    /// Metrics.Serializer into an in-memory buffer and that buffer's bytes are returned.
    /// </summary>
    public byte[] Serialize()
    {
        if (Data == null)
            return null;

        using (var stream = new MemoryStream())
        {
            Metrics.Serializer.Serialize(stream, Data);
            return stream.ToArray();
        }
    }

    public void Deserialize(byte[] data)
    {
        // A null data array makes the MemoryStream constructor throw ArgumentNullException before
        // anything is read.
        using (var stream = new MemoryStream(data))
        {
            // The current Data is passed in along with the target type, and the object returned
            // replaces Data.
            Data = (MetricsUtil.EventData)Metrics.Serializer.Deserialize(stream, (object)Data, typeof(MetricsUtil.EventData));
        }
    }
}
#endregion
