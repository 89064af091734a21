public partial struct KeyframeTrack2<T0>
{
    /// <summary>
    /// Expected in ascending Time order, because FindBracket's binary search relies on it.
    /// </summary>
    public readonly KeyframeNode<T0>[] Keyframes;

    public KeyframeTrack2(KeyframeNode<T0>[] keyframes)
    {
        Keyframes = keyframes;
    }

    public KeyframeTrack2(System.Collections.Generic.IEnumerable<KeyframeNode<T0>> keyframes)
    {
        Keyframes = System.Linq.Enumerable.ToArray<KeyframeNode<T0>>(keyframes);
    }

    public KeyframeTrack2(T0 value)
    {
        Keyframes = new KeyframeNode<T0>[]
        {
            new KeyframeNode<T0>(0f, value)
        };
    }

    public bool HasKeyframes()
    {
        // Guards against a default struct, whose Keyframes is null; KeyframeCount and the lookups
        // would throw on null.
        return Keyframes != null && Keyframes.Length > 0;
    }

    public int KeyframeCount()
    {
        return Keyframes.Length;
    }

    public float FirstTime()
    {
        return System.Linq.Enumerable.FirstOrDefault<KeyframeNode<T0>>(Keyframes).Time;
    }

    public float LastTime()
    {
        return System.Linq.Enumerable.LastOrDefault<KeyframeNode<T0>>(Keyframes).Time;
    }

    public float EndTime()
    {
        return LastTime();
    }

    /// <summary>
    /// Binary search that narrows until the two indices are adjacent. With times 0, 1, 2, 3 and
    /// time 1.5, the pair goes (0,3), then (1,3), then (1,2). Times outside the track settle on the
    /// first or last pair.
    /// </summary>
    private void FindBracket(float time, out int lower, out int upper)
    {
        lower = 0;
        upper = Keyframes.Length - 1;
        while (upper - lower > 1)
        {
            int middle = (upper + lower) / 2;
            KeyframeNode<T0> node = Keyframes[middle];
            if (time >= node.Time)
            {
                lower = middle;
            }
            else
            {
                upper = middle;
            }
        }
    }

    public void GetBracketingKeyframes(float time, out KeyframeNode<T0> before, out KeyframeNode<T0> after)
    {
        // With zero or one keyframe there is no pair, so both outputs get the same node, which is
        // the default for an empty track.
        if (Keyframes.Length < 2)
        {
            before = System.Linq.Enumerable.FirstOrDefault<KeyframeNode<T0>>(Keyframes);
            after = before;
            return;
        }
        int lower;
        int upper;
        FindBracket(time, out lower, out upper);
        before = Keyframes[lower];
        after = Keyframes[upper];
    }

    public System.Collections.Generic.IEnumerable<KeyframeNode<T0>> EnumerateRange(float startTime, float endTime, 
        bool flag)
    {
        // Equal start and end times give an empty range.
        if (startTime == endTime)
        {
            yield break;
        }
        foreach (KeyframeNode<T0> key in Keyframes)
        {
            bool inRange;
            // A normal range is half-open, [start, end). When start exceeds end the range wraps,
            // taking keys at or after start plus keys before end. For example, start 3 and end 1
            // over times 0, 1, 2, 3 yields 0 and 3.
            if (startTime < endTime)
            {
                inRange = key.Time >= startTime && key.Time < endTime;
            }
            else
            {
                inRange = key.Time >= startTime || key.Time < endTime;
            }
            if (inRange)
            {
                yield return key;
            }
        }
    }
}
