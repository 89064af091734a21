/// <summary>
/// Keys of the device states an effect sets besides its shader parameters.
/// </summary>
public static class RenderStates
{
    public static readonly baa DepthTest = new baa(nameof(DepthTest));
    public static readonly baa Blend = new baa(nameof(Blend));
    public static readonly baa DepthMask = new baa(nameof(DepthMask));
    public static readonly baa DepthFunction = new baa(nameof(DepthFunction));
}
