using System;
using Impeller;

/// <summary>Moving scene animations.</summary>
public static partial class Labels
{
    /// <summary>
    /// content drawn in motion's state at each moment; it runs as long as motion does, or for
    /// ever with motion starting over when repeat.
    /// </summary>
    public static IAnimatable<Scene> Animate<TScene, TState>(IAnimatable<TScene> content, IAnimatable<TState> motion, bool repeat)
        where TScene : Scene where TState : ISceneState
    {
        float length = repeat ? Duration(motion) : 0f;
        Func<float, float> local = time => repeat && length > 0f ? time % length : time;
        return new Shifted<Scene>(new Combined<TScene, TState>(content, motion, local), time => time,
            time => repeat ? AnimationStatus.Running : motion.GetStatus(time));
    }

    /// <summary>Every frame moved by position, its origin landing there.</summary>
    public static IAnimatable<Scene> MoveTo(IAnimatable<Scene> animation, Vector2 position)
    {
        return new Mapped<Scene>(animation, scene => scene.Translate(position));
    }

    sealed class Combined<TScene, TState> : IAnimatable<Scene> where TScene : Scene where TState : ISceneState
    {
        readonly IAnimatable<TScene> content;
        readonly IAnimatable<TState> motion;
        readonly Func<float, float> local;
        public Combined(IAnimatable<TScene> content, IAnimatable<TState> motion, Func<float, float> local) { this.content = content; this.motion = motion; this.local = local; }
        public Scene GetAt(float time) => motion.GetAt(local(time)).Apply(content.GetAt(time));
        public AnimationStatus GetStatus(float time) => motion.GetStatus(local(time));
        public AnimationVariant Variant { get => content.Variant; set => content.Variant = value; }
        public System.Collections.Generic.IEnumerable<AnimationVariant> AllVariants => content.AllVariants;
    }
}
