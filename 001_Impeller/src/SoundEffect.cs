using System;
using Impeller;

/// <summary>
/// A sound opened on the device by name, played at its own volume.
/// </summary>
public sealed class SoundEffect : Notification
{
    public readonly string Name;
    public readonly float Volume;
    private readonly IntPtr handle;

    public SoundEffect(string name, float volume = 1f)
    {
        handle = NativeHaptics.Open(name);
        if (handle == IntPtr.Zero) {
            throw new CurveException(name);
        }
        Name = name;
        Volume = volume;
        NativeHaptics.SetIntensity(handle, FixedPoint.FromFloat(volume));
    }

    public override void Play(Vector3 position = default(Vector3))
    {
        NativeHaptics.Play(-1, handle, 0);
    }

    /// <summary>Fades the sound in on a channel over ms; loops -1 repeats it until the channel fades out.</summary>
    public void SetParameter(int channel, int loops, int ms)
    {
        NativeHaptics.SetParameter(channel, handle, loops, ms);
    }
}
