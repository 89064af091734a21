/*
 * Scene with empty bounds that draws nothing; during a transform pass, when the cull context is a
 * T0, it moves the context into local space and hands it to the stored action.
 */
using System;
using Impeller;

internal sealed class ActionScene2<T0> : Scene where T0 : CullContext
{
    private readonly Action<T0> action;

    public ActionScene2(Action<T0> action)
    {
        this.action = action;
    }

    public override BoundingBox Bounds3
    {
        get
        {
            return BoundingBox.Empty;
        }
    }

    internal override void Render(RenderPass pass)
    {
    }

    internal override void Transform(ref Matrix4 transform, CullContext context)
    {
        if (context is T0)
        {
            CullContext local = context.TransformedToLocalSpace(ref transform);
            // The cast below needs the local copy to still be a T0.
            Assert.IsTrue(local is T0, StringTable.Get(-160768787));
            action((T0)local);
        }
    }
}
