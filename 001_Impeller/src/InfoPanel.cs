using System;
using System.Linq;
using Impeller;

/// <summary>
/// The chat under the deck list: the session's latest chat lines over a one-line field; Enter
/// sends the field's line.
/// </summary>
internal sealed class InfoPanel
{
    const int ShownLines = 4;
    const int Width = 880;
    static readonly Vector2 BottomLeft = new Vector2(388f, 760f);

    readonly HistoryLog history;
    readonly Action<string> send;
    readonly TextInputField input = new TextInputField(SpriteSheet.Frame29, Width);

    public InfoPanel(HistoryLog history, Action<string> send)
    {
        this.history = history;
        this.send = send;
        input.restoreOnEscape = false;
        input.onCancel = (Action)Submit;
    }

    public Scene GetScene()
    {
        Scene[] lines = history.Chat.OfType<ChatMessage.TextMessage>().Reverse().Take(ShownLines).Reverse()
            .Select(message => Scene.Text(message.Text, SpriteSheet.Frame29, TextAlign.Left, Width).WithColor(SceneBuilder2.TextColor))
            .ToArray();
        return Scene.Column(Alignment.Left, 4f, Scene.Column(Alignment.Left, 2f, lines), input.Scene()).MoveBottomLeftTo(BottomLeft);
    }

    /// <summary>
    /// While the field is being typed in, the keys are the chat's, not the list's.
    /// </summary>
    public bool FilterPick(CullContext context)
    {
        return !(input.IsActive() && (context is KeyDownEvent || context is KeyUpEvent || context is KeyTransform || context is CharMarker));
    }

    void Submit()
    {
        string text = input.GetText().Trim();
        input.SetText(string.Empty);
        if (text.Length > 0)
        {
            send(text);
        }
    }
}
