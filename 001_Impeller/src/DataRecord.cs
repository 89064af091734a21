/*
 * Chunk header followed by size, width, height and channel flags, laid out in declaration order
 * with 8-byte packing.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 8)]
public sealed class DataRecord
{
    public ChunkHeader Header;
    public uint Size;
    public ushort Width;
    public ushort Height;
    public Flags Channel;
}
