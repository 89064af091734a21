/// <summary>
/// Plain mutable record of layout and drawing parameters for a scene, such as position, size,
/// pivot, rotation, scale, opacity, tint, anchors and min/max bounds. It has no behaviour.
/// </summary>
public sealed class LayoutState
{
    public Impeller.Scene scene;
    public Impeller.Color4 tint;
    public Impeller.Vector2 position;
    public ItemQueue<float> alpha;
    public Impeller.Vector2 size;
    public Impeller.Vector2 offset;
    public Impeller.Vector2 origin;
    public Impeller.Vector2 pivot;
    public float opacity;
    public Angle leftAnchor;
    public Angle rightAnchor;
    public float rotation;
    public float scale;
    public float minWidth;
    public float minHeight;
    public float maxWidth;
    public float maxHeight;
    public bool isVisible;
}
