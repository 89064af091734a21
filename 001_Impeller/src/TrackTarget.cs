/// <summary>
/// A track as a clip stores it. Every animator built from the clip makes its own running track
/// from it, so running state (an attached sprite, say) is never shared between animators.
/// </summary>
public interface TrackTarget
{
    AnimationTrack2 CreateTrack(object parent);
    AnimationTrack2 __n29e1d11f7448837c1f00176d(object parent) => CreateTrack(parent);
}
