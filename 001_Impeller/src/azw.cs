using System;
using System.Collections.Generic;
using Impeller;

/// <summary>
/// Edited text with its caret. The caret blinks, shown for the first half of each second counted
/// from caretTime, so it is visible right after a key moves it.
/// </summary>
internal sealed class azw : SheetScene {
    static readonly double BlinkSeconds = 1.0;

    readonly Scene caret;
    readonly DateTime caretTime;

    public azw(Brush brush, List<SheetCell> cells, FloatRect area, Scene caret, DateTime caretTime) : base(brush, cells, area) {
        this.caret = caret;
        this.caretTime = caretTime;
    }

    public bool IsCaretShown(DateTime now) {
        return (now - caretTime).TotalSeconds % BlinkSeconds < BlinkSeconds / 2;
    }

    internal override void Render(RenderPass pass) {
        base.Render(pass);
        if (IsCaretShown(DateTime.Now))
            caret.Render(pass);
    }

    internal override void CollectEntries(List<IUpdatable> sheets) {
        base.CollectEntries(sheets);
        caret.CollectEntries(sheets);
    }
}
