/// <summary>
/// Something that brings itself up to date on request, such as a texture uploading its data.
/// </summary>
public interface IUpdatable
{
    void Update();
}
