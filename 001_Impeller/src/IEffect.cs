/// <summary>
/// A way of drawing: the shader program it compiles and the mesh it feeds that program.
/// </summary>
public interface IEffect
{
    ClickEvent CreateProgram();

    IVertexBuffer CreateMesh(ClickEvent program);
}
