using System;
using System.Collections.Generic;
using Impeller;

/// <summary>
/// Animations played one after another. Each starts when the one before reports Finished at a
/// sampled time; an action queued with Then runs when playback reaches it. Before the first
/// animation, and after the last, the queue shows the last value it had.
/// </summary>
public sealed class TweenQueue<T> : IAnimatable<T>
{
    readonly Queue<IAnimatable<T>> pending = new Queue<IAnimatable<T>>();
    readonly Queue<KeyValuePair<int, Action>> actions = new Queue<KeyValuePair<int, Action>>();
    ItemQueue<IAnimatable<T>> current = Maybe.Empty;
    float currentStart;
    int started;
    T last;

    public TweenQueue(T initial)
    {
        last = initial;
    }

    public AnimationVariant Variant { get; set; }

    public IEnumerable<AnimationVariant> AllVariants
    {
        get { yield return AnimationVariant.Default; }
    }

    public void Enqueue(IAnimatable<T> animation)
    {
        pending.Enqueue(animation);
    }

    /// <summary>Runs the action once every animation enqueued so far has finished.</summary>
    public void Then(Action action)
    {
        actions.Enqueue(new KeyValuePair<int, Action>(started + pending.Count, action));
    }

    public T GetAt(float time)
    {
        while (true)
        {
            if (current.HasValue())
            {
                IAnimatable<T> animation = current.GetValue();
                last = animation.GetAt(time - currentStart);
                if (animation.GetStatus(time - currentStart) != AnimationStatus.Finished)
                {
                    return last;
                }
                current = Maybe.Empty;
            }
            while (actions.Count > 0 && actions.Peek().Key <= started)
            {
                actions.Dequeue().Value();
            }
            if (pending.Count == 0)
            {
                return last;
            }
            current = Maybe.Some(pending.Dequeue());
            currentStart = time;
            started++;
        }
    }

    public AnimationStatus GetStatus(float time)
    {
        GetAt(time);
        return current.HasValue() || pending.Count > 0 || actions.Count > 0 ? AnimationStatus.Running : AnimationStatus.Finished;
    }
}
