/// <summary>
/// The effects a match shows at a point of the board.
/// </summary>
public enum EffectKind
{
    Explosion,
    Smoke
}
