/// <summary>
/// Vertex data laid out for one shader program (see IEffect.CreateMesh).
/// </summary>
public interface IVertexBuffer
{
}
