/// <summary>Whether a DropdownPanel's extra content is slid out, hidden, or never shown.</summary>
public enum ViewState {
    Expanded,
    Collapsed,
    Disabled,
}
