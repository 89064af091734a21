using System;
using System.Collections.Generic;
using Impeller;

/// <summary>Simple animations: a value held, a blend between two values, a jump along an arc.</summary>
internal static class SceneBuilder
{
    public static readonly IAnimatableType<Sprite> EmptyAnimation = Sprite.EmptyAnimation;

    public static IAnimatable<T> Constant<T>(T value) => new SingleFrameAnimation<T>(value);

    public static IAnimatable<T> Wrap<T>(T value) => Constant(value);

    public static IAnimatable<T> Between<T>(T from, T to, float duration, Curve curve) where T : bu<T>
    {
        return new Timed<T>(duration, amount => from.Lerp(to, amount, curve));
    }

    /// <summary>
    /// From one state to another over duration seconds, the location following a curve pulled
    /// toward the start plus control (a quadratic bezier, which is the parabola leaving with twice
    /// control per duration); rotation, scale and alpha blend evenly.
    /// </summary>
    public static IAnimatable<AnimationState> Arc(AnimationState from, AnimationState to, Vector2 control, float duration)
    {
        return new ParabolicAnimation(from, to, control * (2f / duration), duration);
    }

    private sealed class Timed<T> : IAnimatable<T>
    {
        private readonly float duration;
        private readonly Func<float, T> at;

        public Timed(float duration, Func<float, T> at)
        {
            this.duration = duration;
            this.at = at;
        }

        public T GetAt(float time) => at(duration > 0f ? MathUtil.Clamp(0f, 1f, time / duration) : 1f);
        public AnimationStatus GetStatus(float time) => time < duration ? AnimationStatus.Running : AnimationStatus.Finished;
        public AnimationVariant Variant { get; set; }
        public IEnumerable<AnimationVariant> AllVariants => new[] { AnimationVariant.Default };
    }
}
