using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class Atlas
        {
            // The mission markers' sparkle, glow and pulse, cycled over 1.17 s on a 64 px cell by
            // EncounterScripts: no data file holds them, so each is a blank frame per 1/24 s.
            public static class Effects { public static class Sparkle { public static readonly Sprite[] Frames = BlankArt.Frames(28, 64f, 64f); } }

            public static partial class Atlas2
            {
                public static class GlowSprites { public static readonly Sprite[] Frames = BlankArt.Frames(28, 64f, 64f); }
                public static class PulseSprites { public static readonly Sprite[] Frames = BlankArt.Frames(28, 64f, 64f); }
            }
        }
    }
}
