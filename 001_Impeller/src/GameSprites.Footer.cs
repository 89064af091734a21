using Impeller;

public static partial class GameSprites
{
    // The footer strip under a compact note frame (Unit.BuildFrame), card-footer sized: blank.
    public static class ob { public static class od { public static class oe { public static readonly Sprite jvy = BlankArt.Frame(210f, 40f); } } }
}
