using Impeller;

public static partial class AnimationVariants
{
    // Only the controller states in __builtin.cs key an animation by it; no string id for it is
    // in the first commit, so it is named after its field.
    public static readonly AnimationVariant azho = new AnimationVariant(nameof(azho));
}
