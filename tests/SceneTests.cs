using System;
using System.IO;
using Impeller;
using Xunit;

namespace Tests;

using Assert = Xunit.Assert;

public class SceneTests {
    static readonly Color4 White = Color4.White();

    // A 16x16 alpha texture whose opaque pixels are the given ones, read through the asset store
    // with its opacity mask.
    static PixelTexture MaskedTexture(params (int X, int Y, byte Alpha)[] pixels) {
        var bytes = new byte[16 * 16];
        foreach (var p in pixels)
            bytes[p.Y * 16 + p.X] = p.Alpha;
        string dir = Path.Combine(Path.GetTempPath(), "scenetests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string path = Path.Combine(dir, "page.bin");
        File.WriteAllBytes(path, bytes);
        if (Logger.AppContext == null)
            Logger.AppContext = new AppContext();
        var texture = PixelTexture.FromFile(new GridPoint(16, 16), true, path, false, true);
        ((IUpdatable)texture).Update();
        Directory.Delete(dir, true);
        return texture;
    }

    [Fact]
    public void HitsFollowTheArtThroughNestedTransforms() {
        // Opaque only in the 4x4 block at the texture's top-left.
        var block = new (int, int, byte)[16];
        for (int i = 0; i < 16; i++)
            block[i] = (i % 4, i / 4, (byte)255);
        PixelTexture texture = MaskedTexture(block);
        Scene sprite = Scene.FromTexture(texture.ToTexture());
        // Doubled, moved to (100, 50), grouped and the group moved by (10, 10): the art covers
        // (110, 60)-(142, 92) on screen, each texel two units.
        Scene screen = Scene.Group(Scene.Space(1f, 1f), sprite.Scale(2f).Translate(new Vector2(100f, 50f))).Translate(new Vector2(10f, 10f));

        Assert.Equal(new FloatRect(10f, 10f, 132f, 82f), screen.Bounds);
        Assert.True(screen.TestHitmask(new Vector2(112f, 62f)));    // texel (1, 1)
        Assert.True(screen.TestHitmask(new Vector2(123f, 65f)));    // texel (6, 2): within 3 texels of the block
        Assert.False(screen.TestHitmask(new Vector2(125f, 65f)));   // texel (7, 2)
        Assert.False(screen.TestHitmask(new Vector2(140f, 90f)));   // clear corner
        Assert.False(screen.TestHitmask(new Vector2(105f, 62f)));   // left of the art
        Assert.False(screen.TestHitmask(new Vector2(10.5f, 10.5f))); // the space is never hit
    }

    [Fact]
    public void ComposedLayoutBoundsAddUp() {
        Scene wide = Scene.RectangleFilled(40f, 20f, White);
        Scene tall = Scene.RectangleFilled(10f, 30f, White);
        Scene padded = Scene.RectangleFilled(25f, 5f, White).WithPadding(1f, 2f, 3f, 4f);
        // Row: 40 + 6 + 10 wide, 30 high. Column: the row, 4 apart, the padded 29x11 block.
        Scene layout = Scene.Column(Alignment.Center, 4f, Scene.Row(RowAlignment.Center, 6f, wide, tall), padded).Translate(new Vector2(5f, 7f));
        Assert.Equal(new FloatRect(5f, 7f, 56f, 45f), layout.Bounds);
        // The padded block is centred: (56 - 29) / 2 from the left, its filled part 1 further in.
        Assert.True(layout.TestHitmask(new Vector2(5f + 13.5f + 1.5f, 7f + 34f + 2.5f)));
        Assert.False(layout.TestHitmask(new Vector2(5f + 13.5f + 0.5f, 7f + 34f + 2.5f)));

        // Five 10x10 squares, two to a row, 2 apart: three rows.
        var squares = new Scene[5];
        for (int i = 0; i < 5; i++)
            squares[i] = Scene.RectangleFilled(10f, 10f, White);
        Assert.Equal(new FloatRect(0f, 0f, 22f, 34f), Scene.WrappedRow(Alignment.Left, RowAlignment.Top, 2f, 2, squares).Bounds);

        // Text measures with the font's metrics: a 15-high font advances 7 a glyph, so "ab cd"
        // wraps at 20 into two lines of two glyphs.
        Assert.Equal(new FloatRect(0f, 0f, 14f, 30f), Scene.Text("ab cd", SpriteSheet.Frame01, TextAlign.Left, 20).Bounds);
        Scene label = Scene.Text("ab", SpriteSheet.Frame01, TextAlign.Left, 1024).WithMinimumSize(40f, 25f, Anchor.BottomRight).MoveCenterTo(100f, 100f);
        Assert.Equal(new FloatRect(80f, 87.5f, 40f, 25f), label.Bounds);
    }

    [Fact]
    public void OpacityMaskKeepsPixelsAboveTheThreshold() {
        // Alpha 25 is 0.1 of 255 and counts as clear; 26 is opaque.
        PixelTexture texture = MaskedTexture((2, 2, 25), (12, 12, 26));
        Assert.False(texture.HitTest(new Vector2(2.5f / 16f, 2.5f / 16f)));
        Assert.True(texture.HitTest(new Vector2(12.5f / 16f, 12.5f / 16f)));
        // Three pixels around an opaque one still hit, four do not; the edges clamp.
        Assert.True(texture.HitTest(new Vector2(15.5f / 16f, 15.5f / 16f)));
        Assert.False(texture.HitTest(new Vector2(8.5f / 16f, 12.5f / 16f)));

        // Without a mask every point hits.
        PixelTexture unmasked = PixelTexture.FromBytes(new GridPoint(4, 4), PixelFormat.Alpha, new byte[16]);
        ((IUpdatable)unmasked).Update();
        Assert.True(unmasked.HitTest(new Vector2(0.5f, 0.5f)));
    }
}
