partial class Battlefield
{
    /// <summary>
    /// Finished only once no scheduled actions remain; particle layers still running do not count.
    /// </summary>
    public PlaybackState State => due.Count == 0 ? PlaybackState.Finished : PlaybackState.Playing;

    public void Advance(float elapsed) => Update(elapsed);

    public void Remove(long id) => units.Remove(id);
}
