using System.Collections.Generic;
using Impeller;

/// <summary>
/// Stacks sub-screens and dialogs over a screen's content. Only the top layer gets input; Escape
/// closes it when the key handler allows.
/// </summary>
public sealed class Navigator {
    /// <summary>The dimming drawn under a dialog.</summary>
    public static readonly Color4 bahd = Color4.Black().WithAlpha(0.6f);

    private readonly ItemQueue<KeyHandler> keys;
    private readonly List<(Scene Scene, bool Centered, bool TakesEscape)> layers = new List<(Scene, bool, bool)>();
    private Scene content = Scene.Empty;
    private FloatRect view;
    private readonly Scene scene;

    public Navigator(ItemQueue<KeyHandler> keys) {
        this.keys = keys;
        scene = Scene.Dynamic(Compose);
    }

    /// <summary>Sets the screen's own content and closes every layer over it.</summary>
    public void Load(RenderOptions options, Scene content) {
        view = options.GetBounds();
        this.content = content;
        layers.Clear();
    }

    /// <summary>Opens a layer on top, over a dimmed backdrop; centered places it mid-view.</summary>
    public void Push(Scene layer, bool centered) { Push(layer, centered, false); }

    /// <summary>A layer that takes Escape itself is not closed by it: it closes itself.</summary>
    public void Push(Scene layer, bool centered, bool takesEscape) {
        layers.Add((layer, centered, takesEscape));
    }

    public void Pop() {
        if (layers.Count > 0) layers.RemoveAt(layers.Count - 1);
    }

    public bool IsOverlayOpen() {
        return layers.Count > 0;
    }

    public Scene GetScene() {
        return scene;
    }

    public void Initialize(RenderOptions options, Scene content) { Load(options, content); }
    public void bahk(RenderOptions options, Scene content) { Load(options, content); }
    public void ShowDialog(Scene layer, bool centered) { Push(layer, centered); }
    public void bahl(Scene layer, bool centered) { Push(layer, centered); }
    public void bahm(Scene layer, bool centered) { Push(layer, centered); }
    public void CloseDialog() { Pop(); }
    public void Dismiss() { Pop(); }
    public void bahn() { Pop(); }
    public Scene Content() { return GetScene(); }
    public Scene __n76243c92ca606092c37525bb() { return GetScene(); }

    private Scene Compose() {
        List<Scene> parts = new List<Scene>();
        // The key check comes first, so it sees the state before the top layer handles the key.
        parts.Add(Scene.EventHandler<KeyDownEvent>(OnKeyDown));
        parts.Add(layers.Count == 0 ? content : content.WithAllEventsBlocked());
        for (int i = 0; i < layers.Count; i++) {
            Scene layer = layers[i].Centered ? layers[i].Scene.MoveToRegion(Anchor.Center, view, 0f) : layers[i].Scene;
            if (i < layers.Count - 1) {
                parts.Add(layer.WithAllEventsBlocked());
            } else {
                parts.Add(Scene.RectangleFilled(view, bahd));
                parts.Add(layer);
            }
        }
        return Scene.Group(parts);
    }

    private void OnKeyDown(KeyDownEvent e) {
        if (e.Key == Key.Escape && layers.Count > 0 && !layers[layers.Count - 1].TakesEscape && keys.MapOr(true, k => k.CanLeave())) Pop();
    }
}
