using System;
using Impeller;

/// <summary>
/// The deck list's chat: the lobby's chat panel, kept at the bottom left of the list.
/// </summary>
internal sealed class InfoPanel
{
    static readonly Vector2 BottomLeft = new Vector2(388f, 760f);

    readonly ChatPanel chat;

    public InfoPanel(HistoryLog history, Action<string> send)
    {
        chat = new ChatPanel(history, send);
    }

    /// <summary>
    /// Re-anchored each frame, so new lines grow the panel upwards.
    /// </summary>
    public Scene GetScene()
    {
        return Scene.Dynamic(() => chat.Scene.MoveBottomLeftTo(BottomLeft));
    }

    /// <summary>
    /// While a field is typed in, the list's key presses (Escape leaves) are held back; the typing
    /// (KeyTransform, CharMarker) still reaches the list, whose rows' name fields take it when active.
    /// </summary>
    public bool FilterPick(CullContext context)
    {
        return !(TextInputField.HasActiveEditor() && (context is KeyDownEvent || context is KeyUpEvent));
    }
}
