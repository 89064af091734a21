/// <summary>How a dialog button is coloured: plain, the default choice, or the way out.</summary>
public enum ButtonStyle {
    Normal,
    Primary,
    Secondary,
    Accent,
    Cancel,
}
