using Impeller;

public static partial class GameSprites
{
    // The small arrows GameConfig shifts are not in the first commit: blank until they are.
    public static readonly Sprite ArrowSmallA = Sprite.Empty;
    public static readonly Sprite ArrowSmallB = Sprite.Empty;
}
