/*
 * Collects sprite animations keyed by variant, in the order they are added; Add plus IEnumerable
 * lets a map be filled with a collection initializer and read back in order. Create passes the
 * whole list to a new SpriteAnimation.
 */
using System.Collections;
using System.Collections.Generic;
using Impeller;

/// <summary>
/// Sprite animations by variant; each Create gives a SpriteAnimation that switches between them.
/// </summary>
public sealed class AnimationMap : IAnimatableType<Sprite>, IEnumerable<KeyValuePair<AnimationVariant, IAnimatableType<Sprite>>>
{
    readonly List<KeyValuePair<AnimationVariant, IAnimatableType<Sprite>>> entries = new List<KeyValuePair<AnimationVariant, IAnimatableType<Sprite>>>();

    public void Add(AnimationVariant variant, IAnimatableType<Sprite> animation)
    {
        // Entries are kept in a list rather than a dictionary, so adding the same variant twice
        // keeps both entries.
        entries.Add(new KeyValuePair<AnimationVariant, IAnimatableType<Sprite>>(variant, animation));
    }
    public void azbd(AnimationVariant variant, IAnimatableType<Sprite> animation) => Add(variant, animation);

    public IAnimatable<Sprite> Create(object args = null) => new SpriteAnimation(entries);

    public IEnumerator<KeyValuePair<AnimationVariant, IAnimatableType<Sprite>>> GetEnumerator() => entries.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
