/// <summary>
/// The track that plays nothing: what a clock holds before any other is switched in.
/// </summary>
public sealed class NoHaptic : HapticBase
{
    public override void Start() { }

    public override void Stop() { }
}
