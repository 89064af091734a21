/// <summary>
/// Base class of the option widgets (SelectionPanel, OptionSelector), which are also ScreenBase.
/// </summary>
public abstract class ViewBase {
}
