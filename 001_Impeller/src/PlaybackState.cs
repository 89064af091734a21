/// <summary>Whether the battlefield still has scheduled effects to play.</summary>
internal enum PlaybackState
{
    Playing,
    Finished
}
