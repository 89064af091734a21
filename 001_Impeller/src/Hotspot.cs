using Impeller;

/// <summary>
/// One named point of a sprite, in the sprite's frame coordinates (pixels from the top-left).
/// </summary>
public struct Hotspot
{
    public readonly HotspotKind Kind;
    public readonly Vector2 Position;

    public Hotspot(HotspotKind kind, Vector2 position)
    {
        Kind = kind;
        Position = position;
    }
}
