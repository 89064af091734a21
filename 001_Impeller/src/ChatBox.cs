using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

/// <summary>
/// The match's chat: the latest lines (from the session's chat log and the match's own notes) fade
/// out after a while; while open, a one-line field takes the text and Enter sends it.
/// </summary>
internal sealed class ChatBox
{
    const float LineTime = 8f;
    const int ShownLines = 6;

    readonly HistoryLog history;
    readonly Action<string, Severity> send;
    readonly Severity severity;
    readonly TextInputField input = new TextInputField(SpriteSheet.Frame29, 400);
    // Each line with the clock's time when it came.
    readonly List<KeyValuePair<string, float>> lines = new List<KeyValuePair<string, float>>();
    float clock;
    int seen;

    public ChatBox(HistoryLog history, Action<string, Severity> send, Severity severity)
    {
        this.history = history;
        this.send = send;
        this.severity = severity;
        input.restoreOnEscape = false;
        input.onCancel = (Action)Submit;
    }

    public void AddLine(string text)
    {
        lines.Add(new KeyValuePair<string, float>(text, clock));
    }

    public bool IsOpen()
    {
        return input.IsActive();
    }

    public void Open()
    {
        input.SetText(string.Empty);
        input.Activate();
    }

    public void Close()
    {
        if (IsOpen())
        {
            TextInputField.Deactivate();
        }
    }

    /// <summary>Takes in the chat lines the session logged since the last frame and moves the clock on.</summary>
    public void Update(float elapsed)
    {
        foreach (ChatMessage.TextMessage message in history.Chat.Skip(seen).OfType<ChatMessage.TextMessage>())
        {
            AddLine(message.Text);
        }
        seen = history.Chat.Count;
        clock += elapsed;
    }

    /// <summary>The last lines above the field; while closed, only lines younger than LineTime, fading in their last second.</summary>
    public Scene GetScene()
    {
        bool open = IsOpen();
        Scene[] shown = lines.Where(line => open || clock - line.Value < LineTime).Reverse().Take(ShownLines).Reverse()
            .Select(line => Scene.Text(line.Key, SpriteSheet.Frame29, TextAlign.Left, 400).WithColor(SceneBuilder2.TextColor)
                .WithAlpha(open ? 1f : MathUtil.Clamp(0f, 1f, LineTime - (clock - line.Value))))
            .ToArray();
        Scene column = Scene.Column(Alignment.Start, 2f, shown);
        if (open)
        {
            column = Scene.Column(Alignment.Start, 4f, column, input.Scene());
        }
        return column.MoveBottomLeftTo(new Vector2(160f, 600f));
    }

    /// <summary>Enter ends editing: a non-empty line goes to the other players.</summary>
    void Submit()
    {
        string text = input.GetText().Trim();
        if (text.Length > 0)
        {
            send(text, severity);
        }
    }
}
