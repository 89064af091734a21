/// <summary>The header a DataRecord starts with, laid out in sequence like the record.</summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
public sealed class ChunkHeader
{
}
