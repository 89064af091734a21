using System;
using System.Linq;
using Impeller;

/// <summary>
/// The lobby's chat: the latest lines the session delivered, and a field whose text goes out on
/// Enter.
/// </summary>
internal sealed class ChatPanel
{
    const int ShownLines = 6;
    const int Width = 300;
    // The map's bottom left, beside the lobby's sidebar; the missions button sits above it.
    static readonly FloatRect Area = new FloatRect(356f, 598f, Width, 160f);

    readonly HistoryLog history;
    readonly Action<string> send;
    readonly TextInputField input;

    public ChatPanel(HistoryLog history, Action<string> send)
    {
        this.history = history;
        this.send = send;
        input = new TextInputField(SpriteSheet.Frame29, Width);
        input.restoreOnEscape = false;
        // A single-line field raises onCancel on Enter.
        input.onCancel = Maybe.Some<Action>(Submit);
        Scene = Scene.Dynamic(Build);
    }

    public Scene Scene { get; private set; }

    void Submit()
    {
        string text = input.GetText().Trim();
        if (text.Length > 0)
        {
            send(text);
        }
        input.SetText(string.Empty);
    }

    Scene Build()
    {
        Scene[] lines = history.Chat.Skip(Math.Max(0, history.Chat.Count - ShownLines))
            .OfType<ChatMessage.TextMessage>()
            .Select(line => Scene.Text(line.Text, SpriteSheet.Frame29, TextAlign.Left, Width))
            .ToArray();
        Scene column = Scene.Column(Alignment.Left, 2f, lines.Concat(new[] { input.Scene() }).ToArray());
        return Scene.Space(Area).AddAt(Anchor.Inside | Anchor.BottomLeft, 0f, column);
    }
}
