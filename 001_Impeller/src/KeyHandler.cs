using System;

/// <summary>
/// A Navigator's key rules: Escape closes the top layer only while leaving is allowed, so that
/// Escape in an active text field cancels the edit instead of closing its dialog.
/// </summary>
public sealed class KeyHandler {
    private readonly Func<bool> canLeave;

    public KeyHandler(HistoryLog history, Func<bool> canLeave) {
        this.canLeave = canLeave;
    }

    public bool CanLeave() {
        return canLeave();
    }
}
