/// <summary>A check box's mark; Mixed is a header over items of which only some are checked.</summary>
public enum CheckState {
    Checked,
    Unchecked,
    Mixed,
}
