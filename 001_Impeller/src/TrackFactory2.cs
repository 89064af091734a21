/// <summary>
/// Pairs a running track with the index of its parent track.
/// </summary>
public static class TrackFactory2
{
    public static IndexedValue<T> azsa<T>(ItemQueue<int> parent, T track) => new IndexedValue<T>(parent, track);
}
