using Impeller;

/// <summary>
/// A card as the hand and the battle HUD see it: what it binds, its two display flags,
/// its order, and the scene drawn for a team.
/// </summary>
internal interface ISceneBuilder
{
    ItemQueue<Subscriber> GetBindings();

    bool IsActive();

    bool IsLoaded();

    int GetPriority();

    ItemQueue<int> GetIndices();

    ItemQueue<Unit> GetChildren();

    int GetLayer();

    Scene BuildScene(Team team);
}
