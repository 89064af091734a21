using System;
using Impeller;

/// <summary>
/// A two-state button, such as a check box: it shows the on or off scene, and a left click on it
/// flips the state and reports the new one.
/// </summary>
public sealed class ToggleButtonScene {
    private readonly Scene onScene;
    private readonly Scene offScene;
    private readonly Action<bool> onToggled;
    private bool on;

    public ToggleButtonScene(bool on, Scene onScene, Scene offScene, Action<bool> onToggled) {
        this.on = on;
        this.onScene = onScene;
        this.offScene = offScene;
        this.onToggled = onToggled;
        Enabled = true;
        CurrentScene = Scene.Group(
            Scene.Dynamic(() => this.on ? this.onScene : this.offScene),
            Scene.EventHandler<MouseDownEvent>(OnMouseDown));
    }

    public bool Enabled { get; set; }

    /// <summary>The button's live scene, showing whichever state it is in.</summary>
    public Scene CurrentScene { get; private set; }

    /// <summary>Sets the state; notify reports a change to the owner.</summary>
    public void Toggle(bool value, bool notify) {
        if (value == on) return;
        on = value;
        if (notify) onToggled(value);
    }

    private void OnMouseDown(MouseDownEvent e) {
        Scene shown = on ? onScene : offScene;
        if (Enabled && e.Button == MouseButton.Left && shown.Bounds.Contains(e.Position)) Toggle(!on, true);
    }
}
