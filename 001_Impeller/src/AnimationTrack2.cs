/// <summary>
/// A running track of a scene animator: named, and evaluated at a time against its parent's
/// result. seconds is the animator's own clock, time the position inside the clip.
/// </summary>
public abstract class AnimationTrack2
{
    public abstract string __n58af06dc3aafed8d65ac679c();
    public abstract void __ndc8a0d3f818926a27cfbc02c(float seconds, float time, ref SceneEffect parent, out SceneEffect result);
}
