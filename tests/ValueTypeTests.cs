using System;
using System.Collections.Generic;
using Impeller;
using Xunit;

namespace Tests;

using Assert = Xunit.Assert;

public class ValueTypeTests {
    static readonly Color4 White = Color4.White();

    [Fact]
    public void OptionalValueKeepsItsRules() {
        ItemQueue<string> empty = Maybe.Empty, none = NoneMarker.Value, nothing = (string)null, some = "a";
        Assert.False(empty.HasValue() || none.iyg() || nothing.HasValue() || default(ItemQueue<string>).HasValue());
        Assert.True(some.HasValue());
        // A release build reports the failed check and goes on with the default value.
        Assert.Null(empty.Value());
        Assert.Equal("a", some.GetValue());

        Assert.Equal(2, ((ItemQueue<string>)"ab").Map(s => s.Length).Value());
        Assert.False(empty.Map(s => s.Length).HasValue());
        Assert.Equal(1, some.MapOr(-1, s => s.Length));
        Assert.Equal(-1, empty.MapOr(-1, s => s.Length));
        Assert.Equal("a", some.ValueOr("z"));
        Assert.Equal("z", empty.ValueOr("z"));
        // The static forms run exactly one branch; the fallback is not computed when a value is there.
        string seen = null;
        Maybe.Match(some, s => seen = "some " + s, () => seen = "none");
        Assert.Equal("some a", seen);
        Maybe.Match(empty, s => seen = "some " + s, () => seen = "none");
        Assert.Equal("none", seen);
        Assert.Equal("a", Maybe.MapOr(some, s => s, () => throw new InvalidOperationException()));
        Assert.Equal("some a", some.Match("none", s => "some " + s));
        Assert.Equal("none", empty.Match("none", s => "some " + s));

        // Equality: all empties are equal, values compare by value.
        Assert.True(empty == none && none == nothing);
        Assert.True(some == Maybe.Some("a") && some != Maybe.Some("b") && some != empty);
        Assert.Equal(Maybe.Some(0), Maybe.Some(0));
        Assert.NotEqual(Maybe.Some(0), (ItemQueue<int>)Maybe.Empty);
    }

    [Fact]
    public void ConfigurationLooksUpThroughTheOptionalValue() {
        var config = Configuration.Parse("size = 12\r\nurl=http://h/?a=b\nnot a setting\nname=x");
        Assert.Equal("12", config.GetValue("size").Value());
        Assert.Equal("http://h/?a=b", config.GetValue("url").Value());
        Assert.False(config.GetValue("not a setting").HasValue());
        Assert.False(config.GetValue("missing").HasValue());
        ValueParser<int> parseInt = int.TryParse;
        Assert.Equal(12, config.GetParsed(parseInt, "size").ValueOr(-1));
        Assert.Equal(-1, config.GetParsed(parseInt, "name").ValueOr(-1));
        Assert.Equal(-1, config.GetParsed(parseInt, "missing").ValueOr(-1));
    }

    [Fact]
    public void RectArithmeticForLayout() {
        var rect = new FloatRect(10f, 20f, 30f, 40f);
        // Edges are inside.
        Assert.True(rect.Contains(new Vector2(10f, 20f)) && rect.Contains(new Vector2(40f, 60f)));
        Assert.False(rect.Contains(new Vector2(40.01f, 30f)) || rect.Contains(new Vector2(20f, 19.99f)));
        Assert.Equal(new Vector2(25f, 40f), rect.Center());
        Assert.Equal(new FloatRect(10f, 20f, 30f, 40f), FloatRect.FromCorners(new Vector2(40f, 20f), new Vector2(10f, 60f)));
        Assert.Equal(new FloatRect(15f, 22f, 20f, 36f), rect.Grow(-5f, -2f));
        // A shift back inside the view less its margin; when too big, the top-left edges win.
        var view = new FloatRect(0f, 0f, 100f, 100f);
        Assert.Equal(new Vector2(-5f, 0f), new FloatRect(70f, 10f, 30f, 10f).OffsetToFit(view, 5f));
        Assert.Equal(new Vector2(15f, 5f), new FloatRect(-10f, 0f, 20f, 10f).OffsetToFit(view, 5f));
        Assert.Equal(new Vector2(-5f, -5f), new FloatRect(10f, 10f, 200f, 200f).OffsetToFit(view, 5f));

        // A collapsible panel's header box is its title grown 8 across and 5 down each side.
        string label = "x";
        FloatRect title = Scene.Text(StringTable.jmv(-160808812) + label, SpriteSheet.Frame29, TextAlign.Left, 1024).Bounds;
        FloatRect header = ((IInputHandler)new LabeledToggle(label, Scene.RectangleFilled(new Vector2(10f, 10f), White))).GetScene().Bounds;
        Assert.Equal(new FloatRect(title.Left() - 8f, title.Top() - 5f, title.Width() + 16f, title.Height() + 10f), header);

        // PixelTexture reads mips halving each side with integer division until one drops below 1.
        var sizes = new List<GridPoint>();
        for (GridPoint dim = new GridPoint(5, 3); dim.X >= 1 && dim.Y >= 1; dim /= 2)
            sizes.Add(dim);
        Assert.Equal(new[] { new GridPoint(5, 3), new GridPoint(2, 1) }, sizes);
    }

    static void AssertNear(FloatRect expected, FloatRect actual) {
        Assert.True(Math.Abs(expected.Left() - actual.Left()) < 1e-3f && Math.Abs(expected.Top() - actual.Top()) < 1e-3f
            && Math.Abs(expected.Right() - actual.Right()) < 1e-3f && Math.Abs(expected.Bottom() - actual.Bottom()) < 1e-3f,
            expected + " != " + actual);
    }

    [Fact]
    public void TransformsComposeInOrderAndHitsMapBack() {
        Scene bar = Scene.RectangleFilled(new Vector2(40f, 20f), White);
        // Positive angles turn x toward y (down): turning then moving differs from moving then turning.
        AssertNear(new FloatRect(80f, 0f, 20f, 40f), bar.Rotate((Angle)90f).Translate(new Vector2(100f, 0f)).Bounds);
        AssertNear(new FloatRect(-20f, 100f, 20f, 40f), bar.Translate(new Vector2(100f, 0f)).Rotate((Angle)90f).Bounds);

        // A square turned 45 degrees is a diamond: its bounding box corners are not hit.
        Scene diamond = Scene.RectangleFilled(new Vector2(10f, 10f), White).Rotate((Angle)45f);
        float half = 10f / (float)Math.Sqrt(2);
        Assert.True(diamond.TestHitmask(new Vector2(0f, half)));
        Assert.False(diamond.TestHitmask(new Vector2(-half + 1f, 1f)));

        // A scene effect's transform: scale by 2, then move by (100, 50). Resolved with its inverse,
        // hits land on the art.
        var effect = new SceneEffect(true) { scene = Scene.RectangleFilled(new Vector2(10f, 10f), White) };
        effect.transform = Matrix4.Identity;
        effect.transform.M11 = 2f; effect.transform.M22 = 2f;
        var move = Matrix4.Identity;
        move.M41 = 100f; move.M42 = 50f;
        effect.transform = effect.transform * move;
        Scene placed = effect.ResolveInverted();
        Assert.Equal(new FloatRect(100f, 50f, 20f, 20f), placed.Bounds);
        Assert.True(placed.TestHitmask(new Vector2(119f, 69f)));
        Assert.False(placed.TestHitmask(new Vector2(5f, 5f)));
    }

    [Fact]
    public void AnglesWrapAtTheHalfTurn() {
        // y grows downward; the angle of a vector runs -pi..pi, and both ends are Left.
        Assert.Equal(Priority.Right, new Vector2(1f, 0f).ToDirection());
        Assert.Equal(Priority.Down, new Vector2(1f, 1f).ToDirection());
        Assert.Equal(Priority.Up, new Vector2(1f, -1f).ToDirection());
        Assert.Equal(Priority.Left, new Vector2(-1f, 0f).ToDirection());
        Assert.Equal(Priority.Left, new Vector2(-1f, -0f).ToDirection());
        Assert.Equal(Priority.Left, new Vector2(-1f, -0.001f).ToDirection());
        Assert.Equal(Priority.Left, new Vector2(-1f, 0.001f).ToDirection());
        Assert.Equal(Priority.Up, new Vector2(-1f, -1.001f).ToDirection());
        Assert.Equal(Priority.None, Vector2.Zero.ToDirection());

        // Quarter turns and directions wrap modulo 4; index wrap never goes negative.
        Assert.Equal(QuarterTurns.Zero, QuarterTurns.Three.NextRotation());
        Assert.Equal(QuarterTurns.Three, QuarterTurns.Zero.PreviousRotation());
        Assert.Equal(Direction.Left, Direction.Down.Rotate(QuarterTurns.One));
        Assert.Equal(Direction.Down, Direction.Left.RotateBy(QuarterTurns.One));
        Assert.Equal(Direction.Right, Direction.Left.Opposite());
        Assert.Equal(3, MathUtil.Wrap(-1, 4));
        Assert.Equal(1, MathUtil.Wrap(9, 4));

        // Emitter angles are degrees kept unwrapped: 450 launches like 90, straight down.
        var emitter = new EmitterSettings { MinAngle = (Angle)450f, MaxAngle = (Angle)450f, MinSpeed = 10f, MaxSpeed = 10f };
        Vector2 velocity = emitter.CreateParticle(new RandomSource(), Vector2.Zero, Sprite.FromScene(Scene.RectangleFilled(new Vector2(2f, 2f), White))).size;
        Assert.Equal(0f, velocity.X, 3);
        Assert.Equal(10f, velocity.Y, 3);
    }
}
