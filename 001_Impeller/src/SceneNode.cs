using System.Collections.Generic;
using Impeller;

/// <summary>
/// A scene that wraps one child and passes everything on to it; subclasses change one part.
/// </summary>
public abstract class SceneNode : Scene
{
    protected internal Scene Origin;

    protected SceneNode(Scene scene)
    {
        Origin = scene;
    }

    protected internal Scene aivg => Origin;
    protected internal Scene child => Origin;

    public override BoundingBox Bounds3 => Origin.Bounds3;
    internal override void Render(RenderPass pass) { Origin.Render(pass); }
    internal override void Transform(ref Matrix4 transform, CullContext context) { Origin.Transform(ref transform, context); }
#if MODEL_PICKING
    internal override void Visit(ModelContext context) { Origin.Visit(context); }
#endif
    internal override void CollectEntries(List<IUpdatable> output) { Origin.CollectEntries(output); }
    internal override bool ContainsHitmask() { return Origin.ContainsHitmask(); }
    public override ItemQueue<Vector2> FindPushpin(PickQuery query) { return Origin.FindPushpin(query); }
    public override bool TestHitmask(Vector2 point) { return Origin.TestHitmask(point); }
}
