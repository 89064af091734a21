/// <summary>
/// While visible, builds a debug scene that tests RectRegion: rectangle A minus B, unioned with C,
/// from the public origin and size pairs. Each size is first clamped per component to be
/// non-negative, and the clamped value is written back into its field. The scene draws A at 0.3
/// alpha, then every rectangle GetRects returns in solid white, then one-unit red and blue outlines
/// of B and C. When hidden it returns an empty scene.
/// </summary>
sealed class DebugOverlay
{
    public bool visible = false;
    public Impeller.Vector2 originA = new Impeller.Vector2(600, 400);
    public Impeller.Vector2 sizeA = new Impeller.Vector2(200, 100);
    public Impeller.Vector2 originB = new Impeller.Vector2(650, 420);
    public Impeller.Vector2 sizeB = new Impeller.Vector2(80, 50);
    public Impeller.Vector2 originC = new Impeller.Vector2(700, 350);
    public Impeller.Vector2 sizeC = new Impeller.Vector2(200, 200);
    public Impeller.Scene Build()
    {
        if (!visible)
        {
            return Impeller.Scene.Empty;
        }
        sizeA = Impeller.Vector2.ComponentMax(Impeller.Vector2.Zero, sizeA);
        sizeB = Impeller.Vector2.ComponentMax(Impeller.Vector2.Zero, sizeB);
        sizeC = Impeller.Vector2.ComponentMax(Impeller.Vector2.Zero, sizeC);
        var rectA = new FloatRect(originA, sizeA);
        var rectB = new FloatRect(originB, sizeB);
        var rectC = new FloatRect(originC, sizeC);
        var region = new RectRegion(rectA).Subtract(rectB).Union(rectC);
        var scenes = new System.Collections.Generic.List<Impeller.Scene>();
        scenes.Add(Impeller.Scene.RectangleFilled(rectA, Impeller.Color4.White().WithAlpha(0.3f)));
        foreach (var r in region.GetRects())
        {
            scenes.Add(Impeller.Scene.RectangleFilled(r, Impeller.Color4.White()));
        }
        scenes.Add(Impeller.Scene.RectangleOutline(rectB, Impeller.Color4.Red(), 1));
        scenes.Add(Impeller.Scene.RectangleOutline(rectC, Impeller.Color4.Blue(), 1));
        return Impeller.Scene.Group(scenes);
    }
}
