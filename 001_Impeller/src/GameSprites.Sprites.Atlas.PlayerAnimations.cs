using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class Atlas
        {
            // AnimationStateMap reads the four player animations under their other names.
            public static partial class PlayerAnimations
            {
                public static partial class PlayerIdleAnimation { public static IAnimatableType<Sprite> rqe => IdleAnimation; }
                public static partial class PlayerRunAnimation { public static IAnimatableType<Sprite> rqy => RunAnimation; }
                public static partial class PlayerJumpAnimation { public static IAnimatableType<Sprite> rqb => JumpAnimation; }
                public static partial class PlayerAttackAnimation { public static IAnimatableType<Sprite> rrs => AttackAnimation; }
            }
        }
    }
}
