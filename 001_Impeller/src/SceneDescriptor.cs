/// <summary>
/// What StateMachine hands a screen along with the render options when it builds the screen's
/// scene. The screens read nothing from it yet.
/// </summary>
public sealed class SceneDescriptor
{
}
