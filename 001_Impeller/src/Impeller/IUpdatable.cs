namespace Impeller
{
    /// <summary>
    /// Something the updater brings up to date once per frame, such as a texture waiting for upload.
    /// </summary>
    public interface IUpdatable
    {
        void Update();
    }
}
