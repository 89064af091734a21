using System.Collections.Generic;
using Impeller;

/// <summary>
/// One value shown forever: it has no length, so it reports Finished from its start on. Having
/// no state, each Create hands out this same instance.
/// </summary>
public sealed class SingleFrameAnimation<T> : IAnimatableType<T>, IAnimatable<T>
{
    readonly T value;

    public SingleFrameAnimation(T value)
    {
        this.value = value;
    }

    public IAnimatable<T> Create(object args = null) => this;
    public T GetAt(float time) => value;
    public AnimationStatus GetStatus(float time) => AnimationStatus.Finished;

    public AnimationVariant Variant
    {
        get { return AnimationVariant.Default; }
        set { }
    }

    public IEnumerable<AnimationVariant> AllVariants
    {
        get { yield return AnimationVariant.Default; }
    }
}
