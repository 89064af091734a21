/*
 * Builds scenes whose content is picked again on each call of the function handed to
 * Scene.Dynamic, based on GameState.Elapsed: CycleScenes steps through a fixed array of frames,
 * CycleSprites does the same after re-origining each sprite, and CreateTimed samples an animator
 * built from a clip.
 */
using System;
using System.Linq;
using Impeller;

static class AnimatedScenes
{
    public static Scene CycleSprites(Sprite[] sprites, float period, int offset)
    {
        return CycleScenes(sprites.Select(sprite => sprite.WithOrigin(HotspotKind.Default2)).ToArray(), period, offset);
    }

    public static Scene CycleScenes(Scene[] frames, float period, int offset)
    {
        var cycler = new FrameCycler();
        cycler.Frames = frames;
        cycler.Period = period;
        cycler.Offset = offset;
        // Checked after the fields are set; an empty array would make the % in CurrentFrame divide
        // by zero.
        Assert.IsTrue(cycler.Frames.Length > 0, StringTable.Get(-160709618));
        return Scene.Dynamic(new Func<Scene>(cycler.CurrentFrame));
    }

    public static Scene CreateTimed(AnimationClip clip)
    {
        var provider = new TimedSceneProvider();
        provider.Source = clip.CreateAnimator(null);
        provider.Source.SetCompleted(true);
        return Scene.Dynamic(new Func<Scene>(provider.CurrentScene));
    }

    private sealed class FrameCycler
    {
        public Scene[] Frames;
        public float Period;
        public int Offset;

        public Scene CurrentFrame()
        {
            // Period is the time for one full pass over all frames and Offset shifts by whole
            // frames: with 4 frames, Period 2, Offset 1 and 1.3 s elapsed, 1.3 * 4 / 2 + 1 = 3.6,
            // truncated to 3, and 3 % 4 = 3.
            int index = (int)(GameState.Elapsed.TotalSeconds * Frames.Length / Period + Offset) % Frames.Length;
            return Frames[index];
        }
    }

    private sealed class TimedSceneProvider
    {
        public SceneAnimator Source;

        public Scene CurrentScene()
        {
            return Source.GetAt((float)GameState.Elapsed.TotalSeconds);
        }
    }
}
