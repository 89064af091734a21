using System;

/// <summary>
/// A button of a Layouts.adnj dialog: its label with an optional second line under it, its look
/// and what it does.
/// </summary>
public sealed class li
{
    public readonly string Text;
    public readonly string Detail;
    public readonly ag Style;
    public readonly Action Action;

    public li(string text, string detail, ag style, Action action)
    {
        Text = text;
        Detail = detail;
        Style = style;
        Action = action;
    }

    public DialogButton ToButton()
    {
        return new DialogButton(string.IsNullOrEmpty(Detail) ? Text : Text + "\n" + Detail, Style, Action);
    }
}
