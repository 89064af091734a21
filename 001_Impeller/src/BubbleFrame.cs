using Impeller;

/// <summary>
/// A frame drawn from one sprite in nine slices: the corners keep their size, the edges and the
/// middle (the stretch rectangle, in the sprite's texels) stretch to the size asked for. Content
/// goes in the content rectangle (in texels too); a zero one means the stretch rectangle.
/// </summary>
public sealed class BubbleFrame
{
    private readonly Sprite sprite;
    private readonly FloatRect stretch;
    private readonly FloatRect contentArea;

    public BubbleFrame(Sprite sprite, FloatRect stretch, FloatRect contentArea)
    {
        this.sprite = sprite;
        this.stretch = stretch;
        this.contentArea = contentArea.Size == Vector2.Zero ? stretch : contentArea;
    }

    /// <summary>The frame alone, stretched over the area.</summary>
    public Scene MakeBackground(FloatRect area)
    {
        if (sprite.Textures.Length == 0) {
            return Scene.Space(area);
        }
        Vector2 size = sprite.Frame.Size;
        float[] srcX = { 0f, stretch.Left(), stretch.Right(), size.X };
        float[] srcY = { 0f, stretch.Top(), stretch.Bottom(), size.Y };
        float[] dstX = { area.Left(), area.Left() + stretch.Left(), area.Right() - (size.X - stretch.Right()), area.Right() };
        float[] dstY = { area.Top(), area.Top() + stretch.Top(), area.Bottom() - (size.Y - stretch.Bottom()), area.Bottom() };
        var slices = new Scene[9];
        for (int row = 0; row < 3; row++) {
            for (int col = 0; col < 3; col++) {
                var source = new FloatRect(srcX[col], srcY[row], srcX[col + 1] - srcX[col], srcY[row + 1] - srcY[row]);
                var target = new FloatRect(dstX[col], dstY[row], dstX[col + 1] - dstX[col], dstY[row + 1] - dstY[row]);
                slices[row * 3 + col] = Scene.Quad(target, source, sprite.Textures[0]);
            }
        }
        return Scene.Group(slices);
    }

    /// <summary>
    /// The frame around the content, whose room is at least minimumSize; centered puts the content
    /// in the middle of that room, otherwise at its top left. A tint is laid over the frame.
    /// </summary>
    public Scene WrapSized(bool centered, Vector2 minimumSize, ItemQueue<Color4> tint, Scene content)
    {
        Vector2 room = Vector2.ComponentMax(minimumSize, content.Bounds.Size);
        Vector2 position = contentArea.Position + (centered ? (room - content.Bounds.Size) / 2f : Vector2.Zero);
        Scene frame = MakeBackground(new FloatRect(Vector2.Zero, room + sprite.Frame.Size - contentArea.Size));
        if (tint.HasValue()) {
            frame = Scene.Group(frame, frame.WithColor(tint.GetValue()));
        }
        return Scene.Group(frame, content.MoveTopLeftTo(position));
    }

    public Scene Wrap(Scene content) => WrapSized(false, Vector2.Zero, Maybe.Empty, content);

    public Scene WrapTinted(Color4 tint, Scene content) => WrapSized(false, Vector2.Zero, Maybe.Some(tint), content);

    public Scene Make(bool centered, Vector2 minimumSize, ItemQueue<Color4> tint, Scene content) => WrapSized(centered, minimumSize, tint, content);

    public Scene Render(bool centered, Vector2 minimumSize, ItemQueue<Color4> tint, Scene content) => WrapSized(centered, minimumSize, tint, content);
}
