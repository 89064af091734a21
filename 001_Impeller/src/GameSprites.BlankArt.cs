using System.Collections.Generic;
using System.Linq;
using Impeller;

public static partial class GameSprites
{
    /// <summary>
    /// The art files of the screens, cards, effects and cursors can't be had, so their sprites are
    /// blank frames of the size the callers' layouts give them, cut from the fonts' blank page. The page
    /// has no opacity mask, so every point of a blank button still takes a click. Clips are blank
    /// too, with the variants their callers pick, one after the other on the timeline.
    /// </summary>
    internal static class BlankArt
    {
        static readonly PixelTexture Page = AtlasImage.Default;

        public static Sprite Frame(float width, float height) => new Sprite(new Texture(Page, new FloatRect(0f, 0f, width, height)), HotspotSet.Empty);

        public static Sprite[] Frames(int count, float width, float height) => Enumerable.Range(0, count).Select(i => Frame(width, height)).ToArray();

        public static AnimationClip Clip(params (AnimationVariant Variant, float Seconds)[] variants)
        {
            var spans = new Dictionary<AnimationVariant, Span>();
            float start = 0f;
            foreach (var (variant, seconds) in variants)
            {
                spans[variant] = new Span(start, start + seconds);
                start += seconds;
            }
            return new AnimationClip(new IndexedValue<TrackTarget>[0], spans, new Dictionary<VariantKey, Scene>());
        }
    }
}
