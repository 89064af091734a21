/*
 * Builds sprite and scene animations from sprites, clips and other animations, and places,
 * anchors, scales or transforms them. The type-level builders (AsType for clips, AnchorType,
 * Offset, TransformType) wrap a factory in TypeOf, so each Create first makes a fresh inner
 * animation from its args and then wraps it. Per-frame changes go through Mapped or Combined,
 * which alter each frame as it is read. The second group of members are aliases that forward to
 * the same few helpers.
 */
using System;
using System.Collections.Generic;
using Impeller;

/// <summary>Placing, anchoring and transforming effect animations and the types that make them.</summary>
public static partial class Labels
{
    public static IAnimatable<Sprite> Static(Sprite sprite) => jdg(sprite);

    /// <summary>
    /// Animate, ForAnimator and FromAnimatable all forward to Wrap, so a change to Wrap changes all
    /// three.
    /// </summary>
    public static IAnimatable<Sprite> Animate(IAnimatable<Scene> animation) => Wrap(animation);

    /// <summary>
    /// Resolves to the Animate(Sprite) overload, so every instance shows this one sprite and
    /// nothing moves.
    /// </summary>
    public static IAnimatableType<Sprite> AsType(Sprite sprite) => Animate(sprite);

    /// <summary>A clip as a type whose every instance is a fresh player of the clip, read as sprites.</summary>
    public static IAnimatableType<Sprite> AsType(AnimationClip clip) => new TypeOf<Sprite>(args => Wrap(clip.Create(args)));

    public static IAnimatable<Sprite> Place(IAnimatable<Sprite> animation, Vector2 point) => Translate(animation, point);

    public static IAnimatable<Sprite> Anchor(IAnimatable<Sprite> animation, HotspotKind kind) => WithOrigin(animation, kind);

    public static IAnimatableType<Sprite> AnchorType(IAnimatableType<Sprite> type, HotspotKind kind)
    {
        // The kind is captured once, but anchoring is applied anew to each animation that
        // type.Create returns for the given args.
        return new TypeOf<Sprite>(args => WithOrigin(type.Create(args), kind));
    }

    public static IAnimatableType<Sprite> Offset(IAnimatableType<Sprite> type, Vector2 offset)
    {
        return new TypeOf<Sprite>(args => Translate(type.Create(args), offset));
    }

    public static IAnimatable<Scene> PlaceScene(IAnimatable<Scene> animation, Vector2 point)
    {
        // Keeps the result a scene animation; each frame is translated by the same point when it
        // is read.
        return new Mapped<Scene>(animation, scene => scene.Translate(point));
    }

    /// <summary>Every frame changed by the same transform.</summary>
    public static IAnimatable<T> Transform<T>(IAnimatable<T> animation, Animatable<T> transform)
    {
        // The same transform object's Apply runs on every frame read, so it should not depend on
        // time.
        return new Mapped<T>(animation, transform.Apply);
    }

    public static IAnimatableType<T> TransformType<T>(IAnimatableType<T> type, Animatable<T> transform)
    {
        return new TypeOf<T>(args => Transform(type.Create(args), transform));
    }

    /// <summary>Every frame scaled by factor about the origin (the state's scale works on scenes and sprites).</summary>
    public static IAnimatable<T> Scale<T>(IAnimatable<T> animation, float factor)
    {
        // The cast through object is checked at run time: for a T that AnimationState does not
        // implement Animatable<T> for, this throws InvalidCastException.
        return Transform(animation, (Animatable<T>)(object)new AnimationState(0f, 0f, default(Angle), factor, factor, 1f));
    }

    /// <summary>
    /// Each frame changed by the state the states animation has at that time. It runs as long as
    /// the states do or, with untilBothEnd, until the animation has ended too.
    /// </summary>
    public static IAnimatable<T> Combine<T, TState>(IAnimatable<T> animation, IAnimatable<TState> states, bool untilBothEnd)
        where TState : Animatable<T>
    {
        return new Combined<T, TState>(animation, states, untilBothEnd);
    }

    // The other views' spellings of the same placements.
    public static IAnimatableType<Sprite> FromSprite(Sprite sprite) => Animate(sprite);
    public static IAnimatable<Sprite> ForIcon(Sprite sprite) => Static(sprite);
    public static IAnimatable<Sprite> ForAnimator(IAnimatable<Scene> animation) => Wrap(animation);
    public static IAnimatable<Sprite> FromAnimatable(IAnimatable<Scene> animation) => Wrap(animation);
    public static IAnimatable<Sprite> WithHotspot(IAnimatable<Sprite> animation, HotspotKind kind) => WithOrigin(animation, kind);
    public static IAnimatable<Scene> MoveTo(IAnimatable<Scene> animation, Vector2 point) => PlaceScene(animation, point);
    public static IAnimatable<T> Place<T>(IAnimatable<T> animation, Animatable<T> transform) => Transform(animation, transform);
    public static IAnimatable<T> Combine<T>(IAnimatable<T> animation, Animatable<T> transform) => Transform(animation, transform);
    public static IAnimatable<Sprite> WithAnimation(IAnimatable<Sprite> animation, AnimationState state) => Transform(animation, state);
    public static IAnimatable<T> Animate<T, TState>(IAnimatable<T> animation, IAnimatable<TState> states, bool untilBothEnd)
        where TState : Animatable<T> => Combine(animation, states, untilBothEnd);

    sealed class TypeOf<T> : IAnimatableType<T>
    {
        readonly Func<object, IAnimatable<T>> create;
        public TypeOf(Func<object, IAnimatable<T>> create) { this.create = create; }
        /// <summary>
        /// Calls the factory on every Create, passing args through unchanged, so two instances come
        /// from two separate calls.
        /// </summary>
        public IAnimatable<T> Create(object args = null) => create(args);
    }

    sealed class Combined<T, TState> : IAnimatable<T> where TState : Animatable<T>
    {
        readonly IAnimatable<T> inner;
        readonly IAnimatable<TState> states;
        readonly bool untilBothEnd;
        public Combined(IAnimatable<T> inner, IAnimatable<TState> states, bool untilBothEnd)
        {
            this.inner = inner;
            this.states = states;
            this.untilBothEnd = untilBothEnd;
        }
        /// <summary>
        /// The state and the frame are both read at the same time; the state's Apply then changes
        /// that frame.
        /// </summary>
        public T GetAt(float time) => states.GetAt(time).Apply(inner.GetAt(time));
        public AnimationStatus GetStatus(float time)
        {
            // With states Finished at time 2 and the inner animation still running, untilBothEnd
            // gives the inner status (running); without it the result is Finished.
            AnimationStatus status = states.GetStatus(time);
            return status == AnimationStatus.Finished && untilBothEnd ? inner.GetStatus(time) : status;
        }
        /// <summary>
        /// Variants belong to the inner animation alone; the states animation's variant is never
        /// read or set here.
        /// </summary>
        public AnimationVariant Variant { get => inner.Variant; set => inner.Variant = value; }
        public IEnumerable<AnimationVariant> AllVariants => inner.AllVariants;
    }
}
