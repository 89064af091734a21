namespace Impeller
{
    /// <summary>
    /// One frame of art: a texture placed inside a frame rectangle (the texture may be trimmed, so
    /// Offset says where it sits in the frame), with named hotspots in frame coordinates.
    /// </summary>
    public sealed class Sprite : bu<Sprite>
    {
        public static readonly Sprite Empty = new Sprite(new Texture[0], FloatRect.Empty, Vector2.Zero, HotspotSet.Empty);

        public readonly Texture[] Textures;
        public readonly FloatRect Frame;
        public readonly Vector2 Offset;
        public readonly HotspotSet Hotspots;

        public Sprite(Texture texture, HotspotSet hotspots)
            : this(texture, new FloatRect(Vector2.Zero, texture.Size), Vector2.Zero, hotspots)
        {
        }

        public Sprite(Texture texture, FloatRect frame, Vector2 offset, HotspotSet hotspots)
            : this(new[] { texture }, frame, offset, hotspots)
        {
        }

        Sprite(Texture[] textures, FloatRect frame, Vector2 offset, HotspotSet hotspots)
        {
            Textures = textures;
            Frame = frame;
            Offset = offset;
            Hotspots = hotspots;
        }

        /// <summary>The texture drawn at its place in the frame; the frame's area is the bounds.</summary>
        public Scene Scene
        {
            get
            {
                Texture texture = Textures[0];
                return new TextureSprite(new FloatRect(Frame.Position + Offset, texture.Size), texture);
            }
        }

        /// <summary>Frames don't blend: the first holds until the end is reached.</summary>
        public Sprite Lerp(Sprite target, float amount, Curve curve)
        {
            return amount < 1f ? this : target;
        }

        public static implicit operator Scene(Sprite sprite) { return sprite.Scene; }
    }
}
