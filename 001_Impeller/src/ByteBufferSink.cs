/// <summary>
/// Collects committed stream contents into one growing byte array. GetStream hands out a fresh
/// MemoryStream; SetStream, given that stream back with commit set, appends its bytes;
/// GetBufferStream reads back everything appended so far. SetStream casts its argument to
/// MemoryStream, so it expects the stream that GetStream made.
/// </summary>
public sealed class ByteBufferSink : IStreamStore
{
    int IStreamStore.GetLength()
    {
        return buffer != null ? buffer.Length : 0;
    }

    private byte[] buffer;
    System.IO.Stream IStreamStore.GetStream()
    {
        return new System.IO.MemoryStream();
    }

    void IStreamStore.SetStream(System.IO.Stream stream, bool commit)
    {
        using (stream)
        {
            int
                length;

            // Uncommitted or empty streams are only disposed, leaving the buffer unchanged; the
            // length is cast to int.
            if (commit && (length = (int)stream.Length) > 0)
            {
                var
                    memory = (System.IO.MemoryStream)stream;

                if (buffer == null)
                {
                    buffer = memory.ToArray();
                }
                else
                {
                    var
                        oldLength = buffer.Length;
                    var
                        combined = new byte[oldLength + length];

                    TypeCodes.BlockCopy(buffer, 0, combined, 0, oldLength);
                    // GetBuffer can return more bytes than the stream holds, so only the first
                    // length bytes are copied.
                    TypeCodes.BlockCopy(memory.GetBuffer(), 0, combined, oldLength, length);
                    buffer = combined;
                }
            }
        }
    }

    System.IO.Stream IStreamStore.GetBufferStream()
    {
        // Before any commit this returns Stream.Null, so reads see an empty stream.
        return buffer != null ? new System.IO.MemoryStream(buffer) : System.IO.Stream.Null;
    }

    void IStreamStore.SetBufferStream(System.IO.Stream stream)
    {
        // Disposes the stream and stores nothing.
        using (stream)
        {
        }
    }
}
