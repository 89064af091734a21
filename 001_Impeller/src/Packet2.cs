/*
 * Frames byte packets with a leading kind byte; Tagged packets add a flags byte after it, and the
 * payload follows. Build and Parse mirror each other, each keeping the framed bytes in Raw and the
 * body in Payload.
 */
using System;

public sealed class Packet2
{
    public readonly PacketKind Kind;
    public readonly byte[] Payload;
    public readonly byte[] Raw;
    public readonly byte Flags;

    private Packet2(PacketKind kind, byte[] payload, byte[] raw, byte flags = 0)
    {
        Kind = kind;
        Payload = payload;
        Raw = raw;
        Flags = flags;
    }

    public static Packet2 Build(PacketKind kind, byte[] payload, byte flags)
    {
        if (kind == PacketKind.Tagged)
        {
            Assert.IsTrue(flags != 0, StringTable.Get(-160769155));
            // Tagged layout: a 3-byte payload becomes 5 bytes, [kind, flags, p0, p1, p2].
            byte[] tagged = new byte[payload.Length + 2];
            Array.Copy(payload, 0, tagged, 2, payload.Length);
            tagged[0] = (byte)kind;
            tagged[1] = flags;
            return new Packet2(kind, payload, tagged, flags);
        }
        // Other kinds ignore the flags argument and store 0.
        byte[] raw = new byte[payload.Length + 1];
        Array.Copy(payload, 0, raw, 1, payload.Length);
        raw[0] = (byte)kind;
        return new Packet2(kind, payload, raw, 0);
    }

    public static Packet2 Parse(byte[] data)
    {
        if (data.Length < 1)
        {
            Assert.Warn(StringTable.Get(-160769242));
            // Empty input yields kind None and an empty payload after a warning.
            return new Packet2(PacketKind.None, new byte[0], data, 0);
        }
        PacketKind kind = (PacketKind)data[0];
        if (kind == PacketKind.Tagged)
        {
            byte[] tagged = new byte[data.Length - 2];
            Array.Copy(data, 2, tagged, 0, tagged.Length);
            return new Packet2(kind, tagged, data, data[1]);
        }
        byte[] payload = new byte[data.Length - 1];
        Array.Copy(data, 1, payload, 0, payload.Length);
        return new Packet2(kind, payload, data, 0);
    }
}
