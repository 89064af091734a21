using Impeller;

/// <summary>
/// The capture flag's facing and its art. A flag faces its state's direction only while a team
/// holds it; with no state or no owner it faces None and shows the plain pole and cloth. The art
/// files can't be had, so every facing and turn is a blank frame.
/// </summary>
static class TeamMath
{
    public static CompassDirection DirectionOf(ItemQueue<PlacementOptions> state) {
        return state.HasValue() && state.GetValue().Pins.HasValue() ? state.GetValue().Direction : CompassDirection.None;
    }

    public static IAnimatableType<Sprite> PoleFor(CompassDirection direction) => Sprite.EmptyAnimation;

    public static IAnimatableType<Sprite> FlagFor(CompassDirection direction) => Sprite.EmptyAnimation;

    public static IAnimatableType<Sprite> WaveFor(CompassDirection direction) => Sprite.EmptyAnimation;

    public static IAnimatableType<Sprite> TurnBetween(CompassDirection from, CompassDirection to) => Sprite.EmptyAnimation;
}
