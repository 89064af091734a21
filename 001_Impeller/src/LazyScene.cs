/*
 * Scene that forwards bounds, hit tests, pin lookup, transforms and update collection to a Scene
 * made by a factory. The factory runs once in the constructor and again after every Render, so
 * calls made between two renders reach the scene built after the last one.
 */
using Impeller;
using System;
using System.Collections.Generic;

sealed class LazyScene : Scene
{
    readonly Func<Scene> factory;
    Scene current;
    internal LazyScene(Func<Scene> factory)
    {
        this.factory = factory;
        current = factory.Invoke();
    }
    public override BoundingBox Bounds3 { get { return current.Bounds3; } }
    sealed internal override bool ContainsHitmask() { return true; }
    sealed internal override void Render(RenderPass pass)
    {
        current.Render(pass);
        current = factory.Invoke();
    }
    public override ItemQueue<Vector2> FindPushpin(PickQuery query) { return current.FindPushpin(query); }
    sealed internal override void Transform(ref Matrix4 matrix, CullContext context) { current.Transform(ref matrix, context); }
    sealed internal override void CollectEntries(List<IUpdatable> items) { current.CollectEntries(items); }
    public override bool TestHitmask(Vector2 point) { return current.TestHitmask(point); }
}
