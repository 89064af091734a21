using Impeller;

sealed class TransformedScene : SceneNode
{
    Matrix4 TrueM;
    Matrix4 TrueI;
    private readonly BoundingBox CalculatedBounds;

    internal TransformedScene(ref Matrix4 m, ref Matrix4 i, Scene s)
        : base(s)
    {
        // A wrapped TransformedScene is collapsed into this one, so chains of transforms keep a
        // single Origin. i must be the inverse of m.
        var z = s as TransformedScene;
        if (z != null)
        {
            // The forward matrices compose in one order and the inverses in the reverse order, so
            // TrueI stays the inverse of TrueM.
            this.TrueM = z.TrueM * m;
            this.TrueI = i * z.TrueI;
            this.Origin = z.Origin;
        }
        else
        {
            this.TrueM = m;
            this.TrueI = i;
            this.Origin = s;
        }
        // Bounds are computed once here. Later changes to Origin's bounds are not seen.
        this.CalculatedBounds = Origin.Bounds3.Transform(ref TrueM);
    }

    public override BoundingBox Bounds3 { get { return CalculatedBounds; } }

    internal override void Render(RenderPass accumulator)
    {
        accumulator.Push(Setup);
        Origin.Render(accumulator);
        accumulator.Pop();
    }

    public override ItemQueue<Vector2> FindPushpin(PickQuery input)
    {
        return Origin.FindPushpin(input).Map(v => TrueM.Apply(v));
    }

    internal override void Transform(ref Matrix4 m, CullContext r)
    {
        // Culling and hit tests map into the child's space with TrueI, while picking maps results
        // back out with TrueM.
        var m2 = m * TrueI;
        Origin.Transform(ref m2, r);
    }

#if MODEL_PICKING
    internal override void Visit(ModelContext state)
    {
        state.Push(state.Current().Multiply(ref TrueI));
        Origin.Visit(state);
        state.Pop();
    }
#endif

    public override bool TestHitmask(Vector2 screen)
    {
        // relay the function normally
        return Origin.TestHitmask(TrueI.Apply(screen));
    }

    private void Setup(RenderState m)
    {
        m.View = TrueM * m.View;
        m.Model = m.Model * TrueI;
    }
}
