using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class Characters
        {
            // Assigned by the static constructor in GameSprites.Sprites.Characters.BackgroundAndFinale.cs.
            public static readonly AnimationClip Background, Finale;
        }
    }
}
