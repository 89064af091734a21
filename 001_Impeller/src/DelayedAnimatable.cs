/// <summary>
/// Wraps another animatable so that it starts after a delay. Sampling shifts time back by the
/// delay, status spans the delay plus the duration, and variant access passes straight through to
/// the wrapped animatable.
/// </summary>
internal sealed class DelayedAnimatable<T0> : Impeller.IAnimatable<T0>
{
    private readonly Impeller.IAnimatable<T0> inner;

    private readonly float delay;

    private readonly float duration;

    public DelayedAnimatable(Impeller.IAnimatable<T0> inner, float delay, float duration)
    {
        this.inner = inner;
        this.delay = delay;
        this.duration = duration;
    }

    public AnimationStatus GetStatus(float time)
    {
        // Reports Finished from delay + duration onward. For example, delay 1 and duration 2
        // report Running only for times below 3.
        if (!(time < duration + delay))
        {
            return AnimationStatus.Finished;
        }
        return AnimationStatus.Running;
    }

    public T0 GetAt(float time)
    {
        return inner.GetAt(time - delay);
    }

    public Impeller.AnimationVariant Variant
    {
        get
        {
            return inner.Variant;
        }
        set
        {
            inner.Variant = value;
        }
    }

    public System.Collections.Generic.IEnumerable<Impeller.AnimationVariant> AllVariants
    {
        get
        {
            return inner.AllVariants;
        }
    }
}
