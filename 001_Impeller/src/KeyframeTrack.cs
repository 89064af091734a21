/*
 * Animation that combines delayed entries of two kinds: child animations of T0 and one-shot
 * actions on a target of type T1. Each GetAt call first runs and removes every action whose delay
 * has passed. It then samples each started, still-animating child at its local time (elapsed minus
 * its delay) and merges the results into a single Scene or Sprite group. GetStatus reports
 * Animating while any action is pending or any child is animating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;
using System.Collections;

public sealed class KeyframeTrack<T0, T1> : IAnimatable<T0> where T0 : class
{
    readonly List<KeyframeFactory> operations;
    readonly T1 target;

    internal KeyframeTrack(KeyframeSource<T1> source, T1 target)
    {
        // Actions from the source pass through unchanged, while every other entry is expected to
        // be an IAnimatableType<T0> factory that Instantiate turns into a fresh child.
        operations = source.delayedAnimations.Select(Instantiate).ToList();
        this.target = target;
    }

    public KeyframeTrack(T1 target)
    {
        operations = new List<KeyframeFactory>();
        this.target = target;
    }

    public void Add(float delayInSeconds, IAnimatable<T0> animatable)
    {
        operations.Add(new KeyframeFactory(delayInSeconds, animatable));
    }

    public void AddAction(float delayInSeconds, System.Action<T1> action)
    {
        operations.Add(new KeyframeFactory(delayInSeconds, action));
    }

    static KeyframeFactory Instantiate(KeyframeFactory operation)
    {
        if (operation.animatable is System.Action<T1>)
        {
            return operation;
        }
        IAnimatable<T0> animatable = (operation.animatable as IAnimatableType<T0>).Create(null);
        return new KeyframeFactory(operation.delayInSeconds, animatable);
    }

    public AnimationStatus GetStatus(float timeElapsedInSeconds)
    {
        // A child with delay 2 queried at elapsed 5 is asked about time 3; pending actions alone
        // keep the track Animating until GetAt has fired them.
        return operations.Any(op => op.animatable is System.Action<T1>
                || (op.animatable as IAnimatable<T0>).GetStatus(timeElapsedInSeconds - op.delayInSeconds) == AnimationStatus.Animating)
            ? AnimationStatus.Animating : AnimationStatus.Animated;
    }

    /// <summary>
    /// Returns true only after running an action whose delay has been reached, which lets RemoveAll
    /// drop it so it fires once; children always return false and stay.
    /// </summary>
    bool operate_at(float timeElapsedInSeconds, KeyframeFactory operation)
    {
        if (timeElapsedInSeconds < operation.delayInSeconds) return false;
        System.Action<T1> action = operation.animatable as System.Action<T1>;
        if (action == null) return false;
        action(target);
        return true;
    }

    IEnumerable<T0> AnimateMany(float timeElapsedInSeconds)
    {
        foreach (var wrapper in operations)
        {
            if (timeElapsedInSeconds < wrapper.delayInSeconds) continue;
            IAnimatable<T0> animatable = wrapper.animatable as IAnimatable<T0>;
            if (animatable == null) continue;
            if (animatable.GetStatus(timeElapsedInSeconds - wrapper.delayInSeconds)
                != AnimationStatus.Animating) continue;
            yield return animatable.GetAt(timeElapsedInSeconds - wrapper.delayInSeconds);
        }
    }

    public T0 GetAt(float timeElapsedInSeconds)
    {
        operations.RemoveAll(operation => operate_at(timeElapsedInSeconds, operation));
        // T0 is checked at run time: Scene results are grouped directly, Sprite results are
        // grouped by their scenes and wrapped back into a sprite, and any other T0 fails the
        // assertion.
        if (typeof(T0) == typeof(Scene))
        {
            return (T0)(object)Scene.Group((IEnumerable<Scene>)AnimateMany(timeElapsedInSeconds));
        }
        if (typeof(T0) == typeof(Sprite))
        {
            IEnumerable<Sprite> sprites = (IEnumerable<Sprite>)AnimateMany(timeElapsedInSeconds);
            return (T0)(object)Scene.Group(sprites.Select(sprite => sprite.Scene)).AsSprite();
        }
        Assert.Fail("Illegal compile.");
        return default(T0);
    }

    public AnimationVariant Variant
    {
        get
        {
            return AnimationVariant.Default;
        }
        set
        {
        }
    }

    public IEnumerable<AnimationVariant> AllVariants
    {
        get
        {
            yield return AnimationVariant.Default;
        }
    }
}
