namespace Impeller
{
    /// <summary>
    /// Multiplies the colour (alpha included) that its subtree is drawn with.
    /// </summary>
    internal sealed class TintedScene : SceneNode
    {
        readonly Color4 tint;

        internal TintedScene(Scene scene, Color4 tint) : base(scene)
        {
            this.tint = tint;
        }

        internal override void Render(RenderPass pass)
        {
            pass.Push(Apply);
            Origin.Render(pass);
            pass.Pop();
        }

        void Apply(RenderState state)
        {
            Color4 c = state.Color;
            state.Color = new Color4(c.R * tint.R, c.G * tint.G, c.B * tint.B, c.A * tint.A);
        }
    }
}
