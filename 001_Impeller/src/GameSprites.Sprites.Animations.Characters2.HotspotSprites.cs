/*
 * Declares seventy-two readonly Sprite frame fields, a frame array and an animation, none with an
 * initializer here. Each stays null until the static constructor of the same partial class assigns
 * it. Because that constructor runs before the first access to any static member, readers always
 * see the assigned values.
 */
using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class Animations
        {
            public static partial class Characters2
            {
                public static partial class HotspotSprites
                {
                    // The 72 frames, their playback array and animation; the static constructor in
                    // GameSprites.Sprites.Animations.Characters2.HotspotSprites.Frames.cs assigns them.
                    public static readonly Sprite
                        Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10,
                        Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17, Frame18, Frame19, Frame20,
                        Frame21, Frame22, Frame23, Frame24, Frame25, Frame26, Frame27, Frame28, Frame29, Frame30,
                        Frame31, Frame32, Frame33, Frame34, Frame35, Frame36, Frame37, Frame38, Frame39, Frame40,
                        Frame41, Frame42, Frame43, Frame44, Frame45, Frame46, Frame47, Frame48, Frame49, Frame50,
                        Frame51, Frame52, Frame53, Frame54, Frame55, Frame56, Frame57, Frame58, Frame59, Frame60,
                        Frame61, Frame62, Frame63, Frame64, Frame65, Frame66, Frame67, Frame68, Frame69, Frame70,
                        Frame71, Frame72;

                    /// <summary>
                    /// The frames in playback order. Readonly means only the static constructor can
                    /// set the array reference; its elements are not covered by readonly.
                    /// </summary>
                    public static readonly Sprite[] Frames;
                    /// <summary>
                    /// Built over the frames and null until the static constructor has run, like
                    /// them.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> Animation;
                }
            }
        }
    }
}
