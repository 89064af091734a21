namespace Impeller
{
    public abstract partial class Scene
    {
        /// <summary>Sends an input event down this scene from its root's space.</summary>
        public void HandleEvent(CullContext ev)
        {
            Matrix4 transform = Matrix4.Identity;
            Transform(ref transform, ev);
        }
    }
}
