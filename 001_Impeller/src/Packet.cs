/*
 * Message types serialized with protobuf-net, all nested in the abstract Packet contract. Each
 * PacketSubtype attribute pairs one message class with a number from 102 to 111; 105 and 106 are
 * not used. Field numbers in ProtoMember are counted per message class, so the same number can
 * appear in different messages.
 */
using ProtoBuf;

[PacketSubtype(104, typeof(Packet.ToggleMessage))]
[PacketSubtype(109, typeof(Packet.AckMessage))]
[PacketSubtype(110, typeof(Packet.ConfirmMessage))]
[ProtoContract]
[PacketSubtype(111, typeof(Packet.ResetMessage))]
[PacketSubtype(107, typeof(Packet.CellMessage))]
[PacketSubtype(103, typeof(Packet.TimedMessage))]
[PacketSubtype(102, typeof(Packet.ListMessage))]
[PacketSubtype(108, typeof(Packet.ReadyMessage))]
public abstract partial class Packet
{
    [ProtoContract]
    internal sealed class ToggleMessage : Packet
    {
        [ProtoMember(1)]
        public bool Flag;
    }

    [ProtoContract]
    internal sealed partial class TimedMessage : Packet
    {
        [ProtoMember(1)]
        public long Time;

        [ProtoMember(2)]
        public SpawnMode Mode;
    }

    /// <summary>
    /// Ready, Ack and Reset carry no fields, so the message type alone is what they convey.
    /// </summary>
    [ProtoContract]
    internal sealed class ReadyMessage : Packet
    {
    }

    [ProtoContract]
    internal sealed class AckMessage : Packet
    {
    }

    [ProtoContract]
    internal sealed class ConfirmMessage : Packet
    {
        [ProtoMember(1)]
        public bool IsConfirmed;
    }

    [ProtoContract]
    internal sealed class CellMessage : Packet
    {
        [ProtoMember(1)]
        public GridPoint Cell;
    }

    [ProtoContract]
    internal sealed class ResetMessage : Packet
    {
    }

    [ProtoContract]
    internal sealed class ListMessage : Packet
    {
        /// <summary>
        /// Count is stored apart from Items, and nothing here keeps it equal to Items.Length.
        /// </summary>
        [ProtoMember(1)]
        public int Count;

        /// <summary>
        /// Items starts as an empty array, so a newly built message never holds a null list.
        /// </summary>
        [ProtoMember(2)]
        public Request[] Items = new Request[0];
    }
}
