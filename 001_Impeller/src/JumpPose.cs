public static partial class GameSprites {
    public static partial class Sprites {
        public static partial class Characters {
            /// <summary>
            /// Builds one jump-pose sprite from a region of the atlas texture and exposes that same
            /// instance as a one-element frame array and as a single-frame animation.
            /// </summary>
            public static class JumpPose {
                public static readonly Impeller.Sprite JumpSprite = new Impeller.Sprite(new Impeller.Texture(AtlasImages.iuv, new FloatRect(368f, 1412f, 107f, 55f)), new FloatRect(0f, 0f, 124f, 95f), new Impeller.Vector2(8f, 12f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Impeller.Vector2(61.99794f, 76.49963f)) }));
                /// <summary>
                /// Static initializers run in textual order, so JumpSprite must stay declared above
                /// this line and the next, or both would capture null.
                /// </summary>
                public static readonly Impeller.Sprite[] JumpFrames = new Impeller.Sprite[] { JumpSprite };
                public static readonly Impeller.IAnimatableType<Impeller.Sprite> JumpAnimation = new SingleFrameAnimation<Impeller.Sprite>(JumpSprite);
            }
        }
    }
}
