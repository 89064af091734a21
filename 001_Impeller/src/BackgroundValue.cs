/// <summary>
/// Holds a value that starts as Loading and later becomes Loaded with a result, or Failed with an
/// optional error message. The factory constructor queues the factory on the thread pool. Compute
/// runs it there and stores the result, or on any exception marks the value failed without a
/// message. Value returns only when the state is Loaded and throws otherwise. ToString reports the
/// state using StringTable texts.
/// </summary>
public sealed class BackgroundValue<T0>
{
    private LoadState state = LoadState.Loading;
    private ItemQueue<T0> value = Maybe.Empty;
    private string errorMessage = string.Empty;
    public BackgroundValue() { }
    public BackgroundValue(System.Func<T0> factory)
    {
        state = LoadState.Loading;
        value = Maybe.Empty;
        errorMessage = string.Empty;
        System.Threading.ThreadPool.QueueUserWorkItem(workItemState => Compute(factory));
    }
    public LoadState State() { return state; }
    public T0 Value() { if (state == LoadState.Loaded) { return value.GetValue(); } throw new System.InvalidOperationException(StringTable.Get(-160773475)); }
    public string ErrorMessage() { return errorMessage; }
    public void SetValue(T0 result) { value = Maybe.Some(result); state = LoadState.Loaded; }
    public void SetFailed() { state = LoadState.Failed; }
    public void SetFailedWithMessage(string message) { state = LoadState.Failed; errorMessage = message; }
    private void Compute(System.Func<T0> factory) { try { T0 val = factory.Invoke(); SetValue(val); } catch { SetFailed(); } }
    public override string ToString()
    {
        switch (State())
        {
            case LoadState.Loading: return StringTable.Get(-160773539);
            case LoadState.Loaded: return string.Format(StringTable.Get(-160773585), Value().ToString());
            case LoadState.Failed: return StringTable.Get(-160773576);
            default: return StringTable.Get(-160773619);
        }
    }
}
