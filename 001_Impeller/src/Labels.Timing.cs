using System;
using System.Collections.Generic;
using Impeller;

/// <summary>Placing, delaying and holding sprite animations.</summary>
public static partial class Labels
{
    public static Wrapper Wrap(IAnimatable<Scene> animation) => new Wrapper(animation);

    /// <summary>Every frame moved by offset.</summary>
    public static IAnimatable<Sprite> Translate(IAnimatable<Sprite> animation, Vector2 offset)
    {
        return new Mapped<Sprite>(animation, sprite => sprite.Scene.Translate(offset).AsSprite());
    }

    /// <summary>Every frame moved so its hotspot of the given kind sits at the origin.</summary>
    public static IAnimatable<Sprite> WithOrigin(IAnimatable<Sprite> animation, HotspotKind kind)
    {
        return new Mapped<Sprite>(animation, sprite => sprite.WithOrigin(kind).AsSprite());
    }

    /// <summary>
    /// Shows the animation's frame at start for delay seconds, then plays it from start. It runs
    /// until the delay is over, then as long as the animation does.
    /// </summary>
    public static IAnimatable<T> Delay<T>(IAnimatable<T> animation, float delay, float start)
    {
        return new Shifted<T>(animation, time => time < delay ? start : time - delay + start,
            time => time < delay ? AnimationStatus.Running : animation.GetStatus(time - delay + start));
    }

    /// <summary>Plays the animation from start and keeps it running for duration seconds.</summary>
    public static IAnimatable<T> Hold<T>(IAnimatable<T> animation, float duration, float start)
    {
        return new Shifted<T>(animation, time => time + start,
            time => time < duration ? AnimationStatus.Running : AnimationStatus.Finished);
    }

    /// <summary>
    /// Seconds until the animation first stops running, sampled every frame of a 60 per second
    /// clock; one that still runs after a minute counts as a minute long.
    /// </summary>
    public static float Duration<T>(IAnimatable<T> animation)
    {
        const float step = 1f / 60f, limit = 60f;
        float time = 0f;
        while (time < limit && animation.GetStatus(time) == AnimationStatus.Running)
            time += step;
        return time;
    }

    sealed class Mapped<T> : IAnimatable<T>
    {
        readonly IAnimatable<T> inner;
        readonly Func<T, T> map;
        public Mapped(IAnimatable<T> inner, Func<T, T> map) { this.inner = inner; this.map = map; }
        public T GetAt(float time) => map(inner.GetAt(time));
        public AnimationStatus GetStatus(float time) => inner.GetStatus(time);
        public AnimationVariant Variant { get => inner.Variant; set => inner.Variant = value; }
        public IEnumerable<AnimationVariant> AllVariants => inner.AllVariants;
    }

    sealed class Shifted<T> : IAnimatable<T>
    {
        readonly IAnimatable<T> inner;
        readonly Func<float, float> local;
        readonly Func<float, AnimationStatus> status;
        public Shifted(IAnimatable<T> inner, Func<float, float> local, Func<float, AnimationStatus> status)
        {
            this.inner = inner;
            this.local = local;
            this.status = status;
        }
        public T GetAt(float time) => inner.GetAt(local(time));
        public AnimationStatus GetStatus(float time) => status(time);
        public AnimationVariant Variant { get => inner.Variant; set => inner.Variant = value; }
        public IEnumerable<AnimationVariant> AllVariants => inner.AllVariants;
    }
}
