/// <summary>
/// Receives what the game reports. Logger sends each entry, "[category] message", as a value.
/// </summary>
public interface ILogSink
{
    void OnProgress(double progress);
    void OnText(string text);
    void OnStatus(string status);
    void OnValue(string entry);

    void __na6dcac016124e8c165fe7982(string entry) => OnValue(entry);
}
