namespace Impeller {
    /// <summary>
    /// Something sent down the scene tree, such as an input event. Each scene hands its children the
    /// copy that TransformedToLocalSpace makes with the scene's transform.
    /// </summary>
    public interface CullContext {
        CullContext TransformedToLocalSpace(ref Matrix4 transform);
    }
}
