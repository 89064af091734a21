// Stands in for a GL vertex buffer: it lays out its attributes on the program once, as the renderer
// stand-in uploads and draws nothing.
using System;
using Impeller;

public sealed class VertexBuffer<T> : IVertexBuffer
{
    public VertexBuffer(ClickEvent program, Action<ClickEvent> configure, Func<T, Rect> toVertex)
    {
        configure(program);
    }
}
