/// <summary>
/// Describes an audio format by sample rate, sample type and channel count. The default is 44100
/// Pcm16 stereo, which gives 2 × 2 = 4 bytes per frame.
/// </summary>
public sealed class AudioFormat
{
    public readonly int SampleRate;
    public readonly AudioSampleType FormatTag;
    public readonly int Channels;

    public AudioFormat(int sampleRate, AudioSampleType formatTag, int channels)
    {
        SampleRate = sampleRate;
        FormatTag = formatTag;
        Channels = channels;
    }

    public int BytesPerSample()
    {
        // Pcm16 takes 2 bytes per sample, and every other sample type is counted as 1 byte.
        return FormatTag == AudioSampleType.Pcm16 ? 2 : 1;
    }

    public int BytesPerFrame()
    {
        return BytesPerSample() * Channels;
    }

    public static readonly AudioFormat Default = new AudioFormat(44100, AudioSampleType.Pcm16, 2);
}
