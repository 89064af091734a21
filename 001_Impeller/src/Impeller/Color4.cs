/*
 * Colours are stored as four floats. The byte constructor and FromRgb scale 0..255 channels into
 * that range, and the named colours are built from either. WithAlpha and Fade return new values,
 * one replacing the alpha and one multiplying it, and equality compares all four floats exactly.
 */
using System;

namespace Impeller
{
    // Straight (not premultiplied) RGBA, each channel 0..1.
    public struct Color4 : IEquatable<Color4>
    {
        public float R;
        public float G;
        public float B;
        public float A;

        public Color4(float r, float g, float b, float a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        /// <summary>
        /// Each byte is divided by 255: 255 gives 1 and 192 gives about 0.753.
        /// </summary>
        public Color4(byte r, byte g, byte b, byte a) : this(r / 255f, g / 255f, b / 255f, a / 255f) { }

        // 0xRRGGBB, fully opaque.
        public static Color4 FromRgb(int rgb) => new Color4((byte)(rgb >> 16), (byte)(rgb >> 8), (byte)rgb, (byte)255);
        public static Color4 bbck(int rgb) => FromRgb(rgb);

        /// <summary>
        /// Replaces the alpha outright, where Fade scales it.
        /// </summary>
        public Color4 WithAlpha(float alpha) => new Color4(R, G, B, alpha);
        public Color4 bbch(float alpha) => WithAlpha(alpha);

        // Scales the alpha: Fade(0.5f) makes the colour half as opaque.
        public Color4 Fade(float factor) => new Color4(R, G, B, A * factor);
        /// <summary>
        /// Forwards to Fade, so alpha 0.8 with factor 0.5 becomes 0.4.
        /// </summary>
        public Color4 bbcg(float factor) => Fade(factor);

        /// <summary>
        /// All four channels are 0, so it also equals default(Color4).
        /// </summary>
        public static Color4 Transparent() => new Color4(0f, 0f, 0f, 0f);
        public static Color4 Black() => new Color4(0f, 0f, 0f, 1f);
        public static Color4 White() => new Color4(1f, 1f, 1f, 1f);
        public static Color4 OpaqueWhite() => White();
        public static Color4 Gray() => new Color4(0.5f, 0.5f, 0.5f, 1f);
        /// <summary>
        /// Through FromRgb, 0xC0C0C0 gives 192 in each channel, about 0.753, with alpha 1.
        /// </summary>
        public static Color4 Silver() => FromRgb(0xC0C0C0);
        public static Color4 Red() => new Color4(1f, 0f, 0f, 1f);
        public static Color4 Green() => new Color4(0f, 1f, 0f, 1f);
        public static Color4 Blue() => new Color4(0f, 0f, 1f, 1f);
        public static Color4 MintGreen() => FromRgb(0x98FF98);
        // Multiplied into a scene: Dark darkens it, HoverTint dims a button slightly.
        public static Color4 Dark() => new Color4(0.4f, 0.4f, 0.4f, 1f);
        public static Color4 HoverTint() => new Color4(0.8f, 0.8f, 0.8f, 1f);
        public static Color4 FrameLine() => new Color4(1f, 1f, 0f, 1f);
        public static Color4 Accent() => White();
        public static Color4 bbct() => Black();
        public static Color4 bbhs() => White();
        public static Color4 bbht() => Black();
        public static Color4 bbdk() => FromRgb(0x404040);

        /// <summary>
        /// Channels are compared as exact floats, so a byte channel of 128 gives 128/255 and does
        /// not equal 0.5f.
        /// </summary>
        public static bool operator ==(Color4 a, Color4 b) => a.R == b.R && a.G == b.G && a.B == b.B && a.A == b.A;
        public static bool operator !=(Color4 a, Color4 b) => !(a == b);

        public bool Equals(Color4 other) => this == other;
        public override bool Equals(object obj) => obj is Color4 other && this == other;
        public override int GetHashCode() => HashCode.Combine(R, G, B, A);
    }
}
