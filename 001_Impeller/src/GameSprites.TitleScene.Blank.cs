using Impeller;

/// <summary>
/// The speech bubbles' and the handle's art, which no data file holds: blank frames. Each bubble is
/// as large as its stretch rectangle plus the same border on the far sides (SceneBuilder2's
/// BubbleFrames); the tails and the handle icon are small pieces.
/// </summary>
public static partial class GameSprites
{
    public static partial class TitleScene
    {
        public static class Bubbles
        {
            public static readonly Sprite Dialogue = BlankArt.Frame(43f, 43f), Caption = BlankArt.Frame(21f, 21f), Dialogue2 = BlankArt.Frame(43f, 43f);
            public static readonly Sprite DialogueTail = Tail(), Dialogue2Tail = Tail(), ConnectorTail = Tail(), LongConnectorTail = Tail(),
                OffscreenTail = Tail(), SharpTail = Tail();

            static Sprite Tail() => BlankArt.Frame(16f, 16f);
        }

        public static class Handle { public static readonly Sprite Icon = BlankArt.Frame(32f, 32f); }
    }
}
