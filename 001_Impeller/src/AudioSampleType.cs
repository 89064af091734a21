/// <summary>
/// Two sample kinds; by declaration order, Pcm8 is 0 and Pcm16 is 1.
/// </summary>
public enum AudioSampleType
{
    Pcm8,
    Pcm16
}
