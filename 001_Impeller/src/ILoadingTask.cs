/// <summary>
/// Work that advances a step at a time until it is complete.
/// </summary>
public interface ILoadingTask
{
    bool IsComplete { get; }

    void Update(float percentage);
}
