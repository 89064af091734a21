/*
 * Moves an animation state along a parabola from one location to another over a fixed duration,
 * with a given starting velocity. The constructor solves for the constant acceleration that lands
 * exactly on the end location at the end time. GetAt interpolates every other property linearly
 * and replaces the location with the parabolic position. The object is its own animation type and
 * has a single variant.
 */
using System;
using Impeller;

public sealed class ParabolicAnimation : Impeller.IAnimatable<AnimationState>,
                                         Impeller.IAnimatableType<AnimationState>
{
    private readonly AnimationState _state0;
    private readonly AnimationState _state1;
    private readonly Impeller.Vector2 _velocity0;
    private readonly Impeller.Vector2 _acceleration;
    private readonly float _duration;
    private AnimationVariant _variant;

    public ParabolicAnimation(AnimationState state0, AnimationState state1,
                              Impeller.Vector2 velocity0, float duration)
    {
        _state0 = state0;
        _state1 = state1;
        _velocity0 = velocity0;
        _duration = duration;
        // Solves p1 = p0 + v0·T + a·T²/2 for a, giving a = 2(p1 - p0)/T² - 2v0/T. Example: a
        // displacement of (100,0), v0 (0,-200) and T = 1 give a = (200,400); at t = 1 the location
        // is (0,-200) + (100,200) = (100,0).
        _acceleration = (Impeller.Vector2.Multiply(state1.Location - state0.Location, 2f / (duration * duration)) -
                         Impeller.Vector2.Multiply(velocity0, 2f / duration));
    }

    public Impeller.IAnimatable<AnimationState> Create(Object parameters)
    {
        // Ignores the parameters and returns this same instance.
        return this;
    }

    public Impeller.AnimationVariant Variant
    {
        get
        {
            return _variant;
        }
        set
        {
            _variant = value;
        }
    }

    public System.Collections.Generic.IEnumerable<Impeller.AnimationVariant> AllVariants
    {
        get
        {
            yield return AnimationVariant.Default;
        }
    }

    public AnimationStatus GetStatus(float position)
    {
        return(position < _duration ? AnimationStatus.InProgress : AnimationStatus.Finished);
    }

    public AnimationState GetAt(float position)
    {
        // Positions are clamped to [0, duration], so the state holds at the start before time 0
        // and at the end after it.
        position = MathUtil.Clamp(0f, _duration, position);
        var state = _state0.Lerp(_state1, position / _duration, Easings.Linear);
        return (state.SetLocation(_state0.Location + Impeller.Vector2.Multiply(_velocity0, position) +
                                  Impeller.Vector2.Multiply(_acceleration, position * position * 0.5f)));
    }
}
