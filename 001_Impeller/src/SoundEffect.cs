using Impeller;

/// <summary>
/// Another version's name for a sound opened by name (Sounds2): the game's own NativeEffect at
/// the volume it was recorded at.
/// </summary>
public sealed class SoundEffect : Notification
{
    private readonly NativeEffect effect;

    public SoundEffect(string name)
    {
        effect = NativeEffect.Load(name, 1f);
    }

    public override void Play(Vector3 position = default(Vector3)) => effect.Play(position);
}
