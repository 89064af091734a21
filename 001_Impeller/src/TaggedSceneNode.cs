internal sealed class TaggedSceneNode : SceneNode
{
    private readonly object tag;
    
    internal TaggedSceneNode (Impeller.Scene scene, object tag) : base(scene)
    {
        this.tag = tag;
    }
    
#if MODEL_PICKING
    internal override void Visit (ModelContext context)
    {
        // Enter and Leave wrap only the child's render, so the tag covers just this subtree.
        context.Enter(this.tag);
        aivg.Visit(context);
        context.Leave();
    }
#endif
}
