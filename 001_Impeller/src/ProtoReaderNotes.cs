using System.Runtime.CompilerServices;
using ProtoBuf;

/// <summary>
/// protobuf-net 3 dropped ProtoReader.NoteObject. Each reader gets its own ReferenceIndexTable;
/// the first object noted while reading becomes its root.
/// </summary>
internal static class ProtoReaderNotes
{
    static readonly ConditionalWeakTable<ProtoReader, ReferenceIndexTable> tables = new ConditionalWeakTable<ProtoReader, ReferenceIndexTable>();

    extension(ProtoReader)
    {
        public static void NoteObject(object value, ProtoReader reader)
        {
            tables.GetValue(reader, _ => new ReferenceIndexTable()).SetRootIfEmpty(value);
        }
    }
}
