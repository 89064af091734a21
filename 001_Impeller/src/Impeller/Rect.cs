using System.Runtime.InteropServices;
using Impeller;

// One textured vertex as the renderer uploads it: a position, then a texture coordinate.
[StructLayout(LayoutKind.Sequential)]
public struct Rect
{
    public Vector2 Location;
    public Vector2 Extent;

    public Rect(Vector2 location, Vector2 extent)
    {
        Location = location;
        Extent = extent;
    }
}
