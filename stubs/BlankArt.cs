// Stands in for the game's art files (atlas pages, fonts), which can't be had: a missing file reads
// as an endless run of zero bytes, so a texture of whatever size the code asks for loads as blank,
// fully transparent pixels. Nothing large is stored; the bytes are made as they are read.
using System;
using System.IO;

public sealed class BlankArt : Stream
{
    public override bool CanRead => true;
    public override bool CanSeek => false;
    public override bool CanWrite => false;
    public override long Length => throw new NotSupportedException();
    public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

    public override int Read(byte[] buffer, int offset, int count)
    {
        Array.Clear(buffer, offset, count);
        return count;
    }

    public override void Flush() { }
    public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
    public override void SetLength(long value) => throw new NotSupportedException();
    public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
}
