public static partial class GameSprites
{
	public static partial class Sprites
	{
		public static partial class Characters
		{
			public static partial class CharacterClips
			{
				/// <summary>
				/// Being static readonly, these clips can be assigned only by CharacterClips' field
				/// initializers or static constructor.
				/// </summary>
				public static readonly global::AnimationClip FirstHandle;

				public static readonly global::AnimationClip SecondHandle;

				public static readonly global::AnimationClip ThirdHandle;
			}
		}
	}
}
