/// <summary>
/// Whether an animation is still moving at a given time. Looping animations never finish, so
/// they say so rather than Running, and nobody waits on them.
/// </summary>
public enum AnimationStatus
{
    Running,
    Finished,
    Looping,
    Playing = Running,
    Animating = Running,
    Active = Running,
    InProgress = Running,
    Animated = Finished,
    Inactive = Finished
}
