using Impeller;

public static partial class GameSprites
{
    public static partial class Scenes
    {
        // The scrollbar pieces ScrollableScene draws are not in the first commit: blank until they are.
        public static partial class Panels
        {
            public static class Scrollbar
            {
                public static readonly Sprite Track = Sprite.Empty;
                public static readonly Sprite Thumb = Sprite.Empty;
            }
        }

        public static partial class Common
        {
            public static readonly Sprite TrackEnd = Sprite.Empty;
        }
    }
}
