using System.Collections.Generic;
using System.Linq;
using Impeller;

/// <summary>
/// A layered animation: tracks (each with the index of its parent track, if any), the time span
/// of each variant, and optionally scenes made ready for variant edges. Animators play it.
/// </summary>
public sealed class AnimationClip
{
    public readonly IndexedValue<TrackTarget>[] aekd;
    public readonly Dictionary<AnimationVariant, Span> aeke;
    public readonly Dictionary<VariantKey, Scene> aekf;

    public AnimationClip(IndexedValue<TrackTarget>[] tracks, Dictionary<AnimationVariant, Span> variants, Dictionary<VariantKey, Scene> edgeScenes)
    {
        aekd = tracks;
        aeke = variants;
        aekf = edgeScenes;
    }

    public SceneAnimator Create(object args = null) => new SceneAnimator(this);
    public SceneAnimator CreateAnimator(object args = null) => Create(args);
    public SceneAnimator Supply(object args = null) => Create(args);

    /// <summary>The names of the layers, which sprites can be attached to.</summary>
    public HotspotKind[] aekj() => aekd.Select(x => x.Value).OfType<TransformTrack>().Select(x => new HotspotKind(x.Name)).ToArray();
}
