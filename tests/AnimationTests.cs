/*
 * Tests the animation layer by its results: keyframed float tracks, easing curves, gradient and
 * bezier curves, frame animations over sprites and blended states, the timed callback queue,
 * timeline actions, and layered clips with variants. Each test builds its inputs in memory and
 * samples them at chosen times. It then compares the samples with values worked out from the keys,
 * so the expected numbers spell out how interpolation, looping and end holding must behave.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;
using Xunit;

namespace Tests;

using Assert = Xunit.Assert;

public class AnimationTests {
    /// <summary>
    /// A float key at the given time, eased toward the next key by the given curve.
    /// </summary>
    static KeyframeNode<Keyframe<float>> Key(float time, Curve curve, float value) =>
        KeyframeFactory.Create(time, Interpolation.CreateInterpolant(curve, value));

    /// <summary>
    /// Wraps the keys in a keyframed track that interpolates floats, so GetAt(t) samples the curve
    /// between the surrounding keys.
    /// </summary>
    static IAnimatedValue<float> FloatTrack(params KeyframeNode<Keyframe<float>>[] keys) =>
        TrackFactory.Keyframed<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(keys));

    [Fact]
    public void KeyframedTrackHoldsTheEndsAndEasesBetweenKeys() {
        // The easing of the earlier key shapes the way to the next one.
        var track = FloatTrack(Key(1f, Easings.EaseInCubic, 10f), Key(3f, Easings.Linear, 20f), Key(4f, Easings.Linear, 0f));
        // Before the first key the track holds that key's value.
        Assert.Equal(10f, track.GetAt(0f));
        Assert.Equal(10f, track.GetAt(1f));
        // At 2 the track is half way from the key at 1 to the key at 3; EaseInCubic(0.5) = 0.125,
        // so 10 + 0.125 × (20 − 10) = 11.25.
        Assert.Equal(11.25f, track.GetAt(2f), 4);
        Assert.Equal(20f, track.GetAt(3f));
        // At 3.5 the track is half way from 20 to 0 on a linear curve, giving 10.
        Assert.Equal(10f, track.GetAt(3.5f), 4);
        // Past the last key the track holds that key's value.
        Assert.Equal(0f, track.GetAt(9f));
    }

    [Fact]
    public void EasingsAndCurves() {
        // StepEnd holds the key's value until the next key is reached.
        var step = FloatTrack(Key(0f, Easings.StepEnd, 1f), Key(2f, Easings.Linear, 5f));
        Assert.Equal(1f, step.GetAt(1.99f));
        Assert.Equal(5f, step.GetAt(2f));

        foreach (Curve curve in new[] { Easings.Linear, Easings.EaseInCubic, Easings.EaseOutCubic, Easings.EaseInOutSine, Easings.QuadOut }) {
            // Every curve listed must map 0 to 0 and 1 to 1, or tracks would jump at their keys.
            Assert.Equal(0.0, curve(0.0), 9);
            Assert.Equal(1.0, curve(1.0), 9);
        }
        Assert.Equal(0.5, Easings.EaseInOutSine(0.5), 9);
        Assert.True(Easings.EaseInCubic(0.5) < 0.5 && Easings.EaseOutCubic(0.5) > 0.5);
        // QuadOut(0.5) must be 0.75, so the lerp from 0 to 100 gives 75.
        Assert.Equal(75f, MathUtil.Lerp(0f, 100f, 0.5, Easings.QuadOut), 4);
        // A t past 1 gives the end value, 100, not 170.
        Assert.Equal(100f, MathUtil.Lerp(0f, 100f, 1.7, Easings.Linear));

        // The curve CombatEffectsFactory builds: flat until 0.15, eased up to 1 at 0.75.
        var builder = new GradientCurve.CurveBuilder();
        builder.AddStop(new Vector2(0.15f, 0f));
        builder.AddEasedStop(new Vector2(0.75f, 1f), Easings.EaseInOutSine);
        var gradient = new GradientCurve(builder);
        Assert.Equal(0.0, gradient.Evaluate(0.1), 6);
        // 0.45 is half way from 0.15 to 0.75, and EaseInOutSine(0.5) = 0.5, so the result is 0.5.
        Assert.Equal(0.5, gradient.Evaluate(0.45), 5);
        Assert.Equal(1.0, gradient.Evaluate(0.9), 6);

        // A CSS-like bezier easing (0.42, 0, 0.58, 1) is symmetric: half way at half time.
        var bezier = new GradientCurve.CurveBuilder();
        bezier.AddBezierStop(new Vector2(0.42f, 0f), new Vector2(0.58f, 1f), Vector2.One);
        Assert.Equal(0.5, new GradientCurve(bezier).Evaluate(0.5), 4);

        // Motion keys without handles move in a straight line.
        var a = Motions.Create(Easings.Linear, new Vector3(0f, 0f, 0f), default(Vector3), default(Vector3));
        var b = Motions.Create(Easings.Linear, new Vector3(30f, 60f, 0f), default(Vector3), default(Vector3));
        Vector3 middle = Motions.Interpolate(a, b, 0.5f);
        Assert.Equal(15f, middle.X, 4);
        Assert.Equal(30f, middle.Y, 4);
        Assert.Equal(new Vector3(30f, 60f, 0f), Motions.Interpolate(a, b, 1f));
    }

    /// <summary>
    /// Each frame gets its own x, so the three sprites are distinct objects and Assert.Same can
    /// tell them apart.
    /// </summary>
    static Sprite Frame(float x) => new Sprite(new Texture(null, new FloatRect(x, 0f, 1f, 1f)), new FloatRect(x, 0f, 1f, 1f), Vector2.Zero, HotspotSet.Empty);

    [Fact]
    public void FrameAnimationStepsThroughItsFramesAndLoops() {
        Sprite a = Frame(1f), b = Frame(2f), c = Frame(3f);
        // Frames are keyed at 0.5, 1 and 1.5; a pass runs from 0 to the last key.
        var twice = new FrameAnimation<Sprite>(0.5f, new[] { a, b, c }, 2).Create(null);
        Assert.Same(a, twice.GetAt(0f));
        Assert.Same(a, twice.GetAt(0.25f));
        Assert.Same(b, twice.GetAt(1f));
        // The second pass starts over, then the last frame holds.
        Assert.Same(a, twice.GetAt(1.5f));
        // 2.5 is 1.0 into the second pass, so the middle frame shows.
        Assert.Same(b, twice.GetAt(2.5f));
        Assert.Equal(AnimationStatus.Running, twice.GetStatus(2.99f));
        Assert.Equal(AnimationStatus.Finished, twice.GetStatus(3f));
        Assert.Same(c, twice.GetAt(3f));
        Assert.Same(c, twice.GetAt(60f));

        var forever = new FrameAnimation<Sprite>(0.5f, new[] { a, b, c }, int.MaxValue).Create(null);
        // With int.MaxValue loops, 1001.5 − 667 × 1.5 = 1.0 into a pass, which shows the middle
        // frame; the status stays Running.
        Assert.Same(b, forever.GetAt(1001.5f));
        Assert.Equal(AnimationStatus.Running, forever.GetStatus(100000f));

        var backwards = new FrameAnimation<Sprite>(0.5f, new[] { a, b, c }, 1).WithInterpolator(PlaybackMode.Reverse).Create(null);
        // Reverse playback starts on the last frame and ends on the first.
        Assert.Same(c, backwards.GetAt(0f));
        Assert.Same(b, backwards.GetAt(0.5f));
        Assert.Same(a, backwards.GetAt(1.5f));
    }

    [Fact]
    public void FrameAnimationBlendsStatesBetweenKeys() {
        var keys = new Timeline<AnimationState>();
        // Both items are added with 0.75, yet the assertions place them at 0.75 and 1.5, so each
        // AddItem time counts on from the item before it. Only the rotation, the x and the last
        // constructor argument (read back as Alpha) differ between the two states.
        keys.AddItem(0.75f, new AnimationState(0f, 0f, new Angle(55f), 1f, 1f, 1f));
        keys.AddItem(0.75f, new AnimationState(10f, 0f, new Angle(20f), 1f, 1f, 0f));
        var sway = new FrameAnimation<AnimationState>();
        sway.SetKeyframes(keys);
        var playing = sway.Create(null);
        // Held until the first key at 0.75, then blended to the second at 1.5.
        Assert.Equal(55f, playing.GetAt(0.5f).Rotation.Degrees);
        AnimationState halfway = playing.GetAt(1.125f);
        // At 1.125 the animation is half way through the blend: rotation 55 → 20 gives 37.5, x 0 →
        // 10 gives 5, and alpha 1 → 0 gives 0.5.
        Assert.Equal(37.5f, halfway.Rotation.Degrees, 4);
        Assert.Equal(5f, halfway.Location.X, 4);
        Assert.Equal(0.5f, halfway.Alpha, 4);
        Assert.Equal(AnimationStatus.Running, playing.GetStatus(1.4f));
        Assert.Equal(AnimationStatus.Finished, playing.GetStatus(1.5f));
    }

    [Fact]
    public void TimedQueueFiresEntriesInTimeOrder() {
        var fired = new List<string>();
        var lateness = new Dictionary<string, float>();
        // The handler records each item with its lateness and returns true, which takes the item
        // off the queue.
        var queue = new TimedCallbackQueue<string>((item, late) => { fired.Add(item); lateness[item] = late; return true; });
        queue.Enqueue(2f, "second");
        queue.Enqueue(1f, "first");
        queue.EnqueueAction(1.5f, () => fired.Add("action"));
        // Drains at 0, 0.3, … 3.0. "first" (due at 1) fires at 1.2, 0.2 late, and "second" (due at
        // 2) fires at 2.1, 0.1 late.
        for (int step = 0; step <= 10; step++) {
            queue.Drain(step * 0.3f);
        }
        Assert.Equal(new[] { "first", "action", "second" }, fired);
        Assert.Equal(0.2f, lateness["first"], 4);
        Assert.Equal(0.1f, lateness["second"], 4);

        // An item the handler declines stays queued and is listed as due with its lateness.
        var declined = new TimedCallbackQueue<string>((item, late) => false);
        declined.Enqueue(0.5f, "held");
        declined.Drain(0f);
        KeyframeNode<string>[] due = declined.Drain(1f).ToArray();
        Assert.Equal("held", Assert.Single(due).Value);
        // At Drain(1) the entry's Time reads 0.5, which is both its due time and its lateness.
        Assert.Equal(0.5f, due[0].Time, 4);
    }

    [Fact]
    public void TimelineActionsFireOnceEachAsTheAnimationPlays() {
        var fired = new List<string>();
        var timeline = new Timeline<AnimationState>();
        timeline.AddItem(0f, default(AnimationState));
        // The actions come out at 1 and 2 in the run below, so an action's time also counts on
        // from the entry before it.
        timeline.AddAction(1f, () => fired.Add("one"));
        timeline.AddAction(1f, () => fired.Add("two"));
        var animation = new FrameAnimation<AnimationState>();
        animation.SetKeyframes(timeline);
        var playing = animation.Create(null);
        // GetAt is called many times past each action's time, yet each action may fire only once.
        for (float t = 0f; t <= 2.5f; t += 0.25f) {
            playing.GetAt(t);
            if (t == 1.5f) Assert.Equal(new[] { "one" }, fired);
        }
        Assert.Equal(new[] { "one", "two" }, fired);
    }

    [Fact]
    public void ClipLayersFollowTheirParentAndVariantsPlayTheirOwnSpan() {
        Scene first = Scene.Space(10f, 10f), second = Scene.Space(20f, 20f), attached = Scene.Space(5f, 7f);
        var body = new TransformTrack("body") { Translation = TrackFactory.Constant(new Vector3(100f, 0f, 0f)) };
        var hand = new AnimationTrack("hand") {
            Frames = new Dictionary<int, Scene> { { 1, first }, { 2, second } },
            Frame = TrackFactory.Keyframed<Keyframe<int>, int>(Interpolation.InterpolateInt, new KeyframeTrack2<Keyframe<int>>(new[] {
                KeyframeFactory.Create(0f, Interpolation.CreateInterpolant(Easings.Linear, 1)),
                KeyframeFactory.Create(1f, Interpolation.CreateInterpolant(Easings.Linear, 2)) })),
            Position = TrackFactory.Constant(new Vector3(0f, 5f, 0f)),
        };
        // The body layer has no parent; the hand layer's parent is index 0, the body. The Default
        // variant plays 0 to 1 and "late" plays 1 to 2.
        var clip = new AnimationClip(new[] { new IndexedValue<TrackTarget>(Maybe.Empty, body), new IndexedValue<TrackTarget>(0, hand) },
            new Dictionary<AnimationVariant, Span> { { AnimationVariant.Default, new Span(0f, 1f) }, { new AnimationVariant("late"), new Span(1f, 2f) } }, null);
        var animator = clip.Create();

        // The child is placed inside its parent: (0, 5) in the body lands at (100, 5).
        SceneEffect[] frame = animator.EvaluateFrames(0f);
        // Index 1 is the hand layer; at time 0 its frame key is 1, so the first scene is shown.
        Assert.Same(first, frame[1].scene);
        Assert.Equal(new Vector2(100f, 5f), frame[1].transform.Apply(Vector2.Zero));

        // A variant starts at its own span; unknown variants are ignored.
        animator.Variant = new AnimationVariant("late");
        animator.Variant = new AnimationVariant("none");
        Assert.Equal(new AnimationVariant("late"), animator.Variant);
        // "late" begins at 1, where the frame key is 2, so time 0 of that variant shows the second
        // scene.
        Assert.Same(second, animator.EvaluateFrames(0f)[1].scene);

        // A scene attached by layer name replaces the layer's frames.
        Assert.True(animator.TrySetScene(new HotspotKind("hand"), attached));
        // No layer is named "tail", so nothing is attached.
        Assert.False(animator.TrySetScene(new HotspotKind("tail"), attached));
        Assert.Equal(attached.Bounds, animator.EvaluateFrames(0f)[1].scene.Bounds);
    }
}
