using Impeller;

/// <summary>
/// Turns sprites and scene animations into sprite animations.
/// </summary>
public static partial class Labels
{
    public static IAnimatable<Sprite> jdg(Sprite sprite) => new SingleFrameAnimation<Sprite>(sprite);

    public static IAnimatable<Sprite> jdi(IAnimatable<Scene> animation) => Wrap(animation);

    /// <summary>A scene animation read as sprites; Inner is the scene animation it reads.</summary>
    public sealed class Wrapper : IAnimatable<Sprite>
    {
        readonly IAnimatable<Scene> scenes;
        public Wrapper(IAnimatable<Scene> scenes) { this.scenes = scenes; }
        public IAnimatable<Scene> Inner => scenes;
        public Sprite GetAt(float time) => scenes.GetAt(time).AsSprite();
        public AnimationStatus GetStatus(float time) => scenes.GetStatus(time);
        public AnimationVariant Variant { get => scenes.Variant; set => scenes.Variant = value; }
        public System.Collections.Generic.IEnumerable<AnimationVariant> AllVariants => scenes.AllVariants;
    }
}
