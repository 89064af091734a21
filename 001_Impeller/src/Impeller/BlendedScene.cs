namespace Impeller
{
    /// <summary>
    /// Draws its subtree with another blend mode.
    /// </summary>
    internal sealed class BlendedScene : SceneNode
    {
        readonly BlendMode mode;

        internal BlendedScene(Scene scene, BlendMode mode) : base(scene)
        {
            this.mode = mode;
        }

        internal override void Render(RenderPass pass)
        {
            pass.Push(state => state.Blend = mode);
            Origin.Render(pass);
            pass.Pop();
        }
    }
}
