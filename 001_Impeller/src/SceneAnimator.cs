/*
 * Plays an AnimationClip as a Scene over time: each track is evaluated against its parent's
 * result, and the active variant picks the span of the clip that is read. Time is made relative to
 * when the variant was set. GetTimeInAnimation then maps it into the span by the completed flag
 * and playback mode before it reaches the tracks. GetAt first tries scenes the clip stores for the
 * span edges and only evaluates tracks otherwise. Switching variants restarts timing from the last
 * time passed in and resets play mode, so set the mode after choosing a variant.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Impeller;

public sealed class SceneAnimator : IAnimatable<Scene> {
    readonly AnimationClip clip; private AnimationVariant variant = AnimationVariant.Default;
    readonly IndexedValue<AnimationTrack2>[] tracks;
    /// <summary>
    /// lastSeconds is the last time given to GetAt or EvaluateFrames; the Variant setter copies it
    /// into variantStart, which all timing subtracts.
    /// </summary>
    float lastSeconds, variantStart; bool completed;
    PlaybackMode playMode;
    Span span = Span.Unit;
    /// <summary>
    /// Each track keeps its parent index from aekd. The Variant assignment only takes effect if the
    /// clip defines Default; otherwise span stays Span.Unit.
    /// </summary>
    public SceneAnimator(AnimationClip asset) { this.clip = asset; this.tracks = asset.aekd.Select(x => TrackFactory2.azsa<AnimationTrack2>(x.Index, x.Value.__n29e1d11f7448837c1f00176d(null))).ToArray(); this.Variant = AnimationVariant.Default; this.SetCompleted(false); this.SetPlayMode(PlaybackMode.Forward); }
    public HotspotKind[] GetClips() { return this.clip.aekj(); }
    public bool IsCompleted() { return this.completed; }
    public void SetCompleted(bool value) { this.completed = value; }
    public PlaybackMode GetPlayMode() { return this.playMode; }
    public void SetPlayMode(PlaybackMode value) { this.playMode = value; }
    [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
    public bool TrySetSpriteAnimation(HotspotKind name, ItemQueue<IAnimatable<Sprite>> animation) {
        // Takes the first SpriteTrack whose name matches name.aiss(); an empty animation queue
        // installs Sprite.EmptyAnimation.
        var gadget = this.tracks.FirstOrDefault(x => x.Value is SpriteTrack && x.Value.__n58af06dc3aafed8d65ac679c() == name.aiss()).Value as SpriteTrack;
        if(gadget == null) return false;
        gadget.azsg(animation.iyg() ? animation.iyi() : Sprite.EmptyAnimation);
        return true;
    }
    [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
    public bool TrySetAnimatable(HotspotKind name, IAnimatable<Scene> animation) {
        var gadget = this.tracks.FirstOrDefault(x => x.Value is SpriteTrack && x.Value.__n58af06dc3aafed8d65ac679c() == name.aiss()).Value as SpriteTrack;
        if(gadget == null) return false;
        gadget.azsg(Labels.jdi(animation));
        return true;
    }
    [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
    public bool TrySetScene(HotspotKind name, Scene animation) {
        var gadget = this.tracks.FirstOrDefault(x => x.Value is SpriteTrack && x.Value.__n58af06dc3aafed8d65ac679c() == name.aiss()).Value as SpriteTrack;
        if(gadget == null) return false;
        gadget.azsg(Labels.jdg(animation.AsSprite()));
        return true;
    }
    /// <summary>
    /// Example: variantStart 10 and span 0..2 give Active at 11.5 (1.5 &lt; 2) and Inactive from 12
    /// on.
    /// </summary>
    public AnimationStatus GetStatus(float seconds) => seconds - this.variantStart + this.span.Start < this.span.End ? AnimationStatus.Active : AnimationStatus.Inactive;
    
    public SceneEffect[] EvaluateFrames(float seconds) {
        this.lastSeconds = seconds;
        var timeInAnimation = this.GetTimeInAnimation(seconds);
        var result = new SceneEffect[tracks.Length]; var rootBounds = new SceneEffect(true);
        // Repeats passes until every entry has a scene, so a child listed before its parent is
        // filled on a later pass. All root tracks share rootBounds by ref; children receive their
        // parent's result.
        while(Array.Exists(result, x => x.scene == null)) for(int i = 0; i < tracks.Length; ++i) if(result[i].scene == null) {
            var gadget = tracks[i];
            var gadgetParent = gadget.Index;
            if(!gadgetParent.iyg()) gadget.Value.__ndc8a0d3f818926a27cfbc02c(seconds, timeInAnimation, ref rootBounds, out result[i]);
            else if(result[gadgetParent.iyi()].scene != null) gadget.Value.__ndc8a0d3f818926a27cfbc02c(seconds, timeInAnimation, ref result[gadgetParent.iyi()], out result[i]);
        }
        return result;
    }
    float GetTimeInAnimation(float seconds) {
        var relativeSeconds = seconds - this.variantStart + this.span.Start;
        var lengthOfAVariant = this.span.End - this.span.Start;
        // Count of whole span lengths elapsed, used below to choose the direction.
        var timesVariantHasEnded = (int)(relativeSeconds / lengthOfAVariant);
        // With the completed flag set, time wraps: span 0..2 at relative 4.5 gives 2 passes and
        // 0.5, which BackThenForth mirrors on that even pass to 1.5.
        seconds = (this.IsCompleted() ?
            relativeSeconds % lengthOfAVariant + this.span.Start :
            MathUtil.adeq(this.span.Start, this.span.End, relativeSeconds));
        // BackThenForth reverses even passes, ForthThenBack reverses odd ones, and Reversed
        // reverses all of them.
        if(this.GetPlayMode() == PlaybackMode.Reversed || (this.GetPlayMode() == PlaybackMode.BackThenForth && (timesVariantHasEnded & 1) == 0) || (this.GetPlayMode() == PlaybackMode.ForthThenBack && (timesVariantHasEnded & 1) == 1))
            seconds = this.span.Start + this.span.End - seconds;
        return seconds;
    }
    public Scene GetAt(float seconds) {
        this.lastSeconds = seconds;
        if(this.clip.aekf != null) {
            // Theoretically unlimited amount of time fits within 0..Infinity interval. So our precached values of 0 and Infinity are only a rough estimate. But a good one.
            var relativeSeconds = seconds - this.variantStart + this.span.Start;
            Scene result;
            // Before the span, the Start-edge entry for the current variant is used; from the
            // span's end onward, the End-edge entry.
            if(relativeSeconds <= this.span.Start && this.clip.aekf.TryGetValue(new VariantKey(this.variant, Edge.Start), out result)) return result;
            if(relativeSeconds >= this.span.End && this.clip.aekf.TryGetValue(new VariantKey(this.variant, Edge.End), out result)) return result;
            // If we failed finding a precomputed value, we carry on as usual.
        }
        return SceneExtensions.ToScene(this.EvaluateFrames(seconds));
    }

    public AnimationVariant Variant {
        get { return this.variant; }
        // Unknown variants are ignored, leaving all state unchanged.
        set { Span pr; if(this.clip.aeke.TryGetValue(value, out pr)) { this.variant = value; this.variantStart = this.lastSeconds; this.span = pr; this.SetCompleted(false); this.SetPlayMode(PlaybackMode.Forward); } }
    }
    public IEnumerable<AnimationVariant> AllVariants { get { return this.clip.aeke.Keys; } }
    /// <summary>
    /// Builds fresh tracks from the clip, so sprites set through the TrySet methods, the variant
    /// and the play mode are not carried over.
    /// </summary>
    public SceneAnimator Clone() { return new SceneAnimator(this.clip); }
}
