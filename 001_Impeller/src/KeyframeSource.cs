using System;
using System.Collections.Generic;
using Impeller;

/// <summary>
/// A timed list of sprite animations and of actions on a target, each after its delay. Create
/// gives a KeyframeTrack that plays it against the target passed as the state.
/// </summary>
public sealed class KeyframeSource<T> : IAnimatableType<Sprite>
{
    internal readonly List<KeyframeFactory> delayedAnimations = new List<KeyframeFactory>();

    public void Add(float delayInSeconds, IAnimatableType<Sprite> animation)
    {
        delayedAnimations.Add(new KeyframeFactory(delayInSeconds, animation));
    }

    public void AddAction(float delayInSeconds, Action<T> action)
    {
        delayedAnimations.Add(new KeyframeFactory(delayInSeconds, action));
    }

    public IAnimatable<Sprite> Create(object target = null) => new KeyframeTrack<Sprite, T>(this, (T)target);
}
