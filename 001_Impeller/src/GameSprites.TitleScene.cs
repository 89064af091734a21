using Impeller;

public static partial class GameSprites
{
    public static partial class TitleScene
    {
        // Assigned by the static constructor in TitleScene.cs.
        public static readonly AnimationClip aaef, aaeg, aaeh, aaei, aaej;

        // The names MatchScreen uses, matched by the layer names it fills: the intro's arrival and
        // prompt layers are aaef's, the versus' two bubble layers are aaej's, and the bubble layer
        // is in aaeg (a pop to 1.06; aaeh is the same with 1.03).
        public static AnimationClip Intro => aaef;
        public static AnimationClip Bubble => aaeg;
        public static AnimationClip Versus => aaej;
    }
}
