public sealed partial class EngineInstance
{
    /// <summary>Opens a sound by name to be played at the given volume (1 is as recorded).</summary>
    public Notification Register(string name, float volume) => NativeEffect.Load(name, volume);
}
