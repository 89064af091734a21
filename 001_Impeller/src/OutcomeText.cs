using Impeller;

/// <summary>
/// The mortar trap's art per owner state (TrapRules) and its shot (CombatEffectsFactory). The art
/// files can't be had, so every state is a blank frame, whatever the tile, team or form.
/// </summary>
public static class OutcomeText
{
    public static IAnimatableType<Sprite> Claimed(GridPoint tile, Team team, bool alternate) => Sprite.EmptyAnimation;

    public static IAnimatableType<Sprite> Ready(GridPoint tile, Team team, bool alternate) => Sprite.EmptyAnimation;

    public static IAnimatableType<Sprite> Armed(GridPoint tile, Team team, bool alternate) => Sprite.EmptyAnimation;

    public static IAnimatableType<Sprite> Unclaimed() => Sprite.EmptyAnimation;

    public static IAnimatable<Sprite> CreateMortarShot(GridPoint tile, Team team) => Sprite.EmptyAnimation;
}
