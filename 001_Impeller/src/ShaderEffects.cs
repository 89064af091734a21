/// <summary>
/// The colour-tint parameter under the name Extensions uses. It takes a colour (ColorState),
/// unlike the amount SliceEffect.Tint, so it is the Highlight key.
/// </summary>
public static class ShaderEffects
{
    public static readonly baa Tint = SliceEffects.Highlight;
}
