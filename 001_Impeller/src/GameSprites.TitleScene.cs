using Impeller;

public static partial class GameSprites
{
    public static partial class TitleScene
    {
        // Assigned by the static constructor in TitleScene.cs.
        public static readonly AnimationClip aaef, aaeg, aaeh, aaei, aaej;
    }
}
