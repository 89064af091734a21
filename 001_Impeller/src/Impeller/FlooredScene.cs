namespace Impeller
{
    /// <summary>
    /// Draws its subtree with vertex snapping to whole pixels turned on or off.
    /// </summary>
    internal sealed class FlooredScene : SceneNode
    {
        readonly bool floored;

        internal FlooredScene(Scene scene, bool floored) : base(scene)
        {
            this.floored = floored;
        }

        internal override void Render(RenderPass pass)
        {
            pass.Push(state => state.FloorVertices = floored);
            Origin.Render(pass);
            pass.Pop();
        }
    }
}
