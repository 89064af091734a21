using Impeller;

public static partial class GameSprites
{
    /// <summary>
    /// The particle sprites SceneTemplates' emitters pick from. They are not in the first commit:
    /// each set is one blank frame until they are.
    /// </summary>
    public static partial class Effects
    {
        public static class Glow { public static readonly Sprite[] Frames = { Sprite.Empty }; }
        public static class Smoke { public static readonly Sprite[] Frames = { Sprite.Empty }; }
        public static class Flash { public static readonly Sprite[] Frames = { Sprite.Empty }; }
        public static class Ring { public static readonly Sprite[] Frames = { Sprite.Empty }; }
        public static class Blast { public static readonly Sprite[] Frames = { Sprite.Empty }; }
        public static class Splash { public static readonly Sprite[] Frames = { Sprite.Empty }; }
        public static class Title { public static readonly Sprite[] Frames = { Sprite.Empty }; }
        public static readonly Sprite Shard = Sprite.Empty;
        public static readonly Sprite Banner = Sprite.Empty;
        public static readonly Sprite Streak = Sprite.Empty;
    }

    // The coin face is not in the first commit: blank until it is.
    public static class Coin { public static readonly Sprite Face = Sprite.Empty; }
}
