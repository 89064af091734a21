/// <summary>
/// Lists the ten deck slots, 0 to 9, as crossfade keyframes. Each keyframe pairs a slot number with
/// that slot's Highlight and Normal scene sprites, cast to Impeller.Scene. The slot number equals
/// the array position, so Presets[n] belongs to slot n. Adding a slot therefore means appending a
/// keyframe with the next number and both sprites in the same order. The array is created once when
/// the class is first used. The field is readonly, but that only fixes the array reference: the
/// elements themselves can still be replaced.
/// </summary>
internal static class SceneTable
{
    public static readonly CrossfadeSequence<int>.Keyframe[] Presets = new CrossfadeSequence<int>.Keyframe[]
    {
        new CrossfadeSequence<int>.Keyframe(0, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Highlight0, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Normal0),
        new CrossfadeSequence<int>.Keyframe(1, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Highlight1, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Normal1),
        new CrossfadeSequence<int>.Keyframe(2, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Highlight2, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Normal2),
        new CrossfadeSequence<int>.Keyframe(3, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Highlight3, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Normal3),
        new CrossfadeSequence<int>.Keyframe(4, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Highlight4, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Normal4),
        new CrossfadeSequence<int>.Keyframe(5, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Highlight5, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Normal5),
        new CrossfadeSequence<int>.Keyframe(6, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Highlight6, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Normal6),
        new CrossfadeSequence<int>.Keyframe(7, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Highlight7, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Normal7),
        new CrossfadeSequence<int>.Keyframe(8, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Highlight8, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Normal8),
        new CrossfadeSequence<int>.Keyframe(9, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Highlight9, (Impeller.Scene)GameSprites.Scenes.Deck.Slots.Normal9)
    };
}
