/// <summary>
/// A value a screen hands along with the switch to the next one (AnimationPose.WithValue,
/// StateMachine.SwitchTo). No screen makes one yet.
/// </summary>
public sealed class gip
{
}
