using System;

namespace Impeller
{
    /// <summary>
    /// Draws its subtree with one change to the render state: a blend mode, vertex snapping or a tint.
    /// </summary>
    internal sealed class StateScene : SceneNode
    {
        readonly Action<RenderState> change;

        internal StateScene(Scene scene, Action<RenderState> change) : base(scene)
        {
            this.change = change;
        }

        internal override void Render(RenderPass pass)
        {
            pass.Push(change);
            Origin.Render(pass);
            pass.Pop();
        }
    }
}
