/*
 * Builds IdleSet once in the static constructor, passing AnimationVariants.Default with ago.unu
 * and AnimationVariants.Variant01 with agn.unr to azbd on a new AnimationMap.
 */
using Impeller;

public static partial class GameSprites
{
	public static partial class Sprites
	{
		public static partial class Animations
		{
			public static partial class Characters
			{
				public static partial class IdleSetBuilder
				{
					static IdleSetBuilder()
					{
						var directions = new AnimationMap();
						directions.azbd(AnimationVariants.Default, ago.unu);
						directions.azbd(AnimationVariants.Variant01, agn.unr);
						IdleSet = directions;
					}

					public static readonly IAnimatableType<Sprite> IdleSet;
				}
			}
		}
	}
}
