using Impeller;

/// <summary>
/// A named point on a sprite frame, in the frame's own coordinates.
/// </summary>
public sealed class Hotspot
{
    public readonly HotspotKind Kind;
    public readonly Vector2 Position;

    public Hotspot(HotspotKind kind, Vector2 position)
    {
        Kind = kind;
        Position = position;
    }
}
