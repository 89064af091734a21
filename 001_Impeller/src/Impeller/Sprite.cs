namespace Impeller
{
    /// <summary>
    /// One frame of art: a texture placed inside a frame rectangle (the texture may be trimmed, so
    /// Offset says where it sits in the frame), with named hotspots in frame coordinates.
    /// </summary>
    public sealed class Sprite : bu<Sprite>
    {
        public static readonly Sprite Empty = new Sprite(new Texture[0], FloatRect.Empty, Vector2.Zero, HotspotSet.Empty);
        public static readonly SingleFrameAnimation<Sprite> EmptyAnimation = new SingleFrameAnimation<Sprite>(Empty);

        public readonly Texture[] Textures;
        public readonly FloatRect Frame;
        public readonly Vector2 Offset;
        public readonly HotspotSet Hotspots;
        Scene content;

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

        /// <summary>A sprite that draws a whole scene; its frame is the scene's bounds.</summary>
        public static Sprite FromScene(Scene scene)
        {
            return new Sprite(new Texture[0], scene.Bounds, Vector2.Zero, HotspotSet.Empty) { content = scene };
        }

        /// <summary>
        /// The texture drawn at its place in the frame, built on first read. The bounds are the
        /// whole frame; only the texture's own pixels are hit.
        /// </summary>
        public Scene Scene
        {
            get
            {
                if (content != null)
                    return content;
                if (Textures.Length == 0)
                    return content = Scene.Space(Frame);
                Texture texture = Textures[0];
                Scene image = new TextureSprite(new FloatRect(Frame.Position + Offset, texture.Size), texture);
                return content = Offset == Vector2.Zero && Frame.Size == texture.Size ? image : Scene.Group(Scene.Space(Frame), image);
            }
        }

        /// <summary>The scene moved so the hotspot of the given kind sits at the origin.</summary>
        public Scene WithOrigin(HotspotKind kind)
        {
            return Scene.Translate(-Hotspots.Get(kind).ValueOr(Vector2.Zero));
        }

        /// <summary>Frames don't blend: the first holds until the end is reached.</summary>
        public Sprite Lerp(Sprite target, float amount, Curve curve)
        {
            return amount < 1f ? this : target;
        }

        public static implicit operator Scene(Sprite sprite) { return sprite.Scene; }
    }
}
