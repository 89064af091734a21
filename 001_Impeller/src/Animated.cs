using System;
using System.Collections.Generic;
using Impeller;

/// <summary>
/// Animations and timed actions on one clock that Sample advances. Start and Add count from the
/// last sampled time; every started animation keeps showing its value until ClearTimers.
/// </summary>
public sealed class Animated<T>
{
    readonly List<KeyValuePair<float, IAnimatable<T>>> animations = new List<KeyValuePair<float, IAnimatable<T>>>();
    readonly List<KeyValuePair<float, Action>> timers = new List<KeyValuePair<float, Action>>();
    float now;

    public void Start(float delay, IAnimatable<T> animation)
    {
        animations.Add(new KeyValuePair<float, IAnimatable<T>>(now + delay, animation));
    }

    public void Add(float delay, Action action)
    {
        timers.Add(new KeyValuePair<float, Action>(now + delay, action));
    }

    public void ClearTimers()
    {
        animations.Clear();
        timers.Clear();
    }

    public IEnumerable<T> Sample(float time)
    {
        now = time;
        // Due actions run in the order they were added; one may add or clear others.
        KeyValuePair<float, Action> due;
        while ((due = timers.Find(t => t.Key <= now)).Value != null)
        {
            timers.Remove(due);
            due.Value();
        }
        List<T> values = new List<T>();
        foreach (KeyValuePair<float, IAnimatable<T>> each in animations)
        {
            if (each.Key <= now)
            {
                values.Add(each.Value.GetAt(now - each.Key));
            }
        }
        return values;
    }
}
