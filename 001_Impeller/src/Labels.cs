using Impeller;

/// <summary>
/// Turns sprites and scene animations into sprite animations.
/// </summary>
public static partial class Labels
{
    public static IAnimatable<Sprite> jdg(Sprite sprite) => new SingleFrameAnimation<Sprite>(sprite);

    public static IAnimatable<Sprite> jdi(IAnimatable<Scene> animation) => new SceneSprites(animation);

    sealed class SceneSprites : IAnimatable<Sprite>
    {
        readonly IAnimatable<Scene> scenes;
        public SceneSprites(IAnimatable<Scene> scenes) { this.scenes = scenes; }
        public Sprite GetAt(float time) => scenes.GetAt(time).AsSprite();
        public AnimationStatus GetStatus(float time) => scenes.GetStatus(time);
        public AnimationVariant Variant { get => scenes.Variant; set => scenes.Variant = value; }
        public System.Collections.Generic.IEnumerable<AnimationVariant> AllVariants => scenes.AllVariants;
    }
}
