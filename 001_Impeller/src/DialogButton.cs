using System;

/// <summary>One button of a Layouts.Dialog: its label, its look and what it does.</summary>
public sealed class DialogButton {
    public readonly string Text;
    public readonly ButtonStyle Style;
    public readonly Action Action;

    public DialogButton(string text, ButtonStyle style, Action action) {
        Text = text;
        Style = style;
        Action = action;
    }
}
