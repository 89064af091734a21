using Impeller;

public sealed partial class MessageLog
{
    // Called once the registries are loaded. Inline scenes are built on request (and cached by
    // Unit), so nothing needs loading ahead.
    public void Initialize() {}

    // A unit drawn within a line of text is its portrait.
    internal Scene Render(Unit unit) => unit.Portrait;
}
