/*
 * Keeps one animation per variant, each built from its type at construction, and plays the
 * selected one on a clock measured from a stored offset. Setting Variant to a variant with no
 * animation is ignored. A valid change moves the offset to the last time GetAt saw, so the new
 * animation starts from zero.
 */
using System.Collections.Generic;
using Impeller;

public sealed class SpriteAnimation : IAnimatable<Sprite>
{
    public AnimationVariant Variant
    {
        get
        {
            return variant;
        }
        set
        {
            if (animations.ContainsKey(value))
            {
                variant = value;
                // Reset the time offset for the new animation.
                timeOffset = lastTime;
            }
        }
    }

    // Returns the specified variant if it exists, otherwise none.
    public ItemQueue<IAnimatable<Sprite>> GetOptionalAnimatable(AnimationVariant av)
    {
        IAnimatable<Sprite> anim;
        if (animations.TryGetValue(av, out anim))
        {
            return Maybe.Some(anim);
        }
        return Maybe.Empty;
    }

    public IEnumerable<AnimationVariant> AllVariants
    {
        get
        {
            return animations.Keys;
        }
    }

    public AnimationStatus GetStatus(float time)
    {
        IAnimatable<Sprite> anim;
        // The Default variant always reports Running.
        if (this.Variant != AnimationVariant.Default && animations.TryGetValue(this.Variant, out anim))
        {
            return anim.GetStatus(time - timeOffset);
        }
        return AnimationStatus.Running;
    }

    public Sprite GetAt(float time)
    {
        // A zero offset marks the first call, whose time becomes time zero.
        if (timeOffset == 0)
        {
            timeOffset = time;
        }
        lastTime = time;
        time -= timeOffset;
        IAnimatable<Sprite> anim;
        if (animations.TryGetValue(this.Variant, out anim))
        {
            return anim.GetAt(time);
        }
        else
        {
            // Any variant without an animation falls back to Default, which throws
            // KeyNotFoundException if none was supplied.
            return animations[AnimationVariant.Default].GetAt(time);
        }
    }

    internal SpriteAnimation(IEnumerable<KeyValuePair<AnimationVariant, IAnimatableType<Sprite>>> animationTypes)
    {
        foreach (var kv in animationTypes)
        {
            animations[kv.Key] = kv.Value.Create(null);
        }
    }

    private float lastTime;
    private float timeOffset;
    private AnimationVariant variant;
    private readonly SortedList<AnimationVariant, IAnimatable<Sprite>> animations = new SortedList<AnimationVariant, IAnimatable<Sprite>>();
}
