using Impeller;

/// <summary>
/// Names one edge of one variant, to key the scenes a clip has ready for those edges.
/// </summary>
public struct VariantKey
{
    public readonly AnimationVariant Variant;
    public readonly Edge Edge;

    public VariantKey(AnimationVariant variant, Edge edge)
    {
        Variant = variant;
        Edge = edge;
    }
}
