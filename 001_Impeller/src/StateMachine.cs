using System;
using Impeller;

/// <summary>
/// Runs one screen at a time, starting from the context's first screen. Each frame the screen's GetPose says whether to stay (Empty) or to
/// switch (Of(next)); the new screen's scene is built at the render size, and input and drawing go
/// to that scene. A switch to no screen ends the run. Each switch is noted in the general log.
/// </summary>
public sealed partial class StateMachine
{
    private readonly GameContext context;
    private ISceneFactory screen;
    private Scene scene = Scene.Empty;

    internal StateMachine(GameContext context)
    {
        this.context = context;
        Logger.StateMachine = this;
        SwitchTo(context.FirstScreen, Maybe.Empty);
    }

    public ISceneFactory Current => screen;

    public bool IsRunning()
    {
        return screen != null;
    }

    public StateMachine Screens()
    {
        return this;
    }

    /// <summary>
    /// The value carried with the switch is not used by the screens yet.
    /// </summary>
    public void SwitchTo(ISceneFactory next, ItemQueue<gip> value)
    {
        screen = next;
        if (Logger.Paths != null) {
            Logger.AppendFormatted("Screen: {0}", new object[] { next == null ? "none" : next.GetType().Name });
        }
        scene = next == null ? Scene.Empty : next.LoadScene(new SceneDescriptor(), context.RenderOptions);
    }

    /// <summary>
    /// The game clock moves by the frame's seconds (a fixed step while frames are recorded), so
    /// scenes animated from GameState.Elapsed move with the frames drawn; the scene's tick
    /// handlers get the same seconds. Then the screen is asked whether to switch.
    /// </summary>
    public void Update(double elapsed)
    {
        GameState.Elapsed += TimeSpan.FromSeconds(elapsed);
        HandleEvent(new UniformScaleTransform(elapsed));
        if (screen == null) {
            return;
        }
        AnimationPose pose = screen.GetPose(elapsed);
        if (pose.Kind == AnimationPose.PoseKind.Loaded) {
            SwitchTo(pose.Payload, pose.Value);
        }
    }

    /// <summary>
    /// Sends an input event down the current scene from the root's space.
    /// </summary>
    public void HandleEvent(CullContext ev)
    {
        scene.HandleEvent(ev);
    }

    /// <summary>
    /// Uploads the textures made since the last frame, then draws the scene with the target's
    /// pixels as units, y growing downwards.
    /// </summary>
    public void Draw(IndexedEntry target)
    {
        Logger.Updater.UpdatePending();
        scene.RenderTo(target);
    }
}
