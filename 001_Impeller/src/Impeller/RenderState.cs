namespace Impeller
{
    /// <summary>
    /// What a draw uses: the matrices and the tint. RenderPass keeps a stack of these.
    /// </summary>
    public sealed class RenderState
    {
        public Matrix4 View = Matrix4.Identity;
        public Matrix4 Model = Matrix4.Identity;
        public Color4 Color = Color4.White();
        public BlendMode Blend = BlendMode.Alpha;
        public bool FloorVertices = true;

        public RenderState Copy() { return (RenderState)MemberwiseClone(); }
    }
}
