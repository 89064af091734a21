/*
 * Holds an id, a GridPoint source and a PixelFormat style, each set once in the constructor
 * through a private setter. As an ITextureSource its Size is the source point, HitTest accepts
 * every point and Update does nothing.
 */
using Impeller;
using ProtoBuf;

sealed public class HitRecord : IUpdatable, ITextureSource
{
    int id;
    GridPoint source;
    PixelFormat style;
    public HitRecord(int id, GridPoint source, PixelFormat style)
    {
        SetId(id);
        SetSource(source);
        SetStyle(style);
    }
    public int __naadd9c8feb22d34436a5ca33() { return id; }
    void SetId(int value) { id = value; }
    public GridPoint Source() { return source; }
    GridPoint ITextureSource.Size => Source();
    void SetSource(GridPoint value) { source = value; }
    public PixelFormat Style() { return style; }
    void SetStyle(PixelFormat value) { style = value; }
    public bool HitTest(Vector2 point) { return true; }
    void IUpdatable.Update()
    {
    }
}
