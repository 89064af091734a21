public partial struct AnimationState : ISceneState
{
}
