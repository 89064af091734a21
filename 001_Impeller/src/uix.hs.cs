/// <summary>
/// A collapsible section driven by mouse input. The constructor places the label text on a bordered
/// rectangle as the title, wraps the given content in its own bordered rectangle as the body, and
/// stacks the two into a left-aligned column. Both scenes are built once, and the section starts
/// collapsed. GetScene returns only the title while collapsed and the full column while expanded. A
/// left-button press inside the title's bounds flips the state, so clicks on the body never toggle
/// it. Every other input callback is empty, so keyboard and pointer events never change the
/// section.
/// </summary>
internal sealed class LabeledToggle : IInputHandler
{
    private Impeller.Scene header;
    private Impeller.Scene expandedScene;
    private bool expanded;
    public LabeledToggle (string label, Impeller.Scene content)
    {
        this.SetExpanded(false);
        Impeller.Scene title = Impeller.Scene.Text(StringTable.jmv(-160808812) + label, SpriteSheet.Frame29, TextAlign.Left, 1024).WithColor(Impeller.Color4.bbhs());
        Impeller.Scene body;
        FloatRect titleBounds = title.Bounds;
        title = Impeller.Scene.RectangleWithBorder(titleBounds.admi(8f, 5f), Impeller.Color4.bbdk(), Impeller.Color4.bbct(), 1f).Add(title);
        FloatRect contentBounds = content.Bounds;
        body = Impeller.Scene.RectangleWithBorder(contentBounds.admi(5f, 5f), Impeller.Color4.bbhs(), Impeller.Color4.bbct(), 1f).Add(content);
        this.header = title;
        this.expandedScene = Impeller.Scene.Column(Alignment.Left, 0f, new Impeller.Scene[] {title, body});
    }
    
    public bool GetExpanded ()
    {
        return this.expanded;
    }
    
    public void SetExpanded (bool value)
    {
        this.expanded = value;
    }
    
    Impeller.Scene IInputHandler.GetScene ()
    {
        if (this.GetExpanded()) {
            return this.expandedScene;
        }
        return this.header;
    }
    
    void IInputHandler.OnMouseDown (Impeller.Vector2 position, Impeller.MouseButton button)
    {
        if (button == Impeller.MouseButton.Left) {
            if (this.header.Bounds.adml(position)) {
                this.SetExpanded(!this.GetExpanded());
            }
        }
    }
    
    void IInputHandler.OnMouseUp (Impeller.Vector2 position, Impeller.MouseButton button)
    {
    }
    
    void IInputHandler.OnMouseDrag (Impeller.Vector2 from, Impeller.Vector2 to)
    {
    }
    
    void IInputHandler.OnCharTyped (char character)
    {
    }
    
    void IInputHandler.OnKeyDown (Impeller.Key key)
    {
    }
    
    void IInputHandler.OnKeyUp (Impeller.Key key)
    {
    }
    
    void IInputHandler.OnPointerDown (int pointerId, Impeller.Vector2 position)
    {
    }
    
    void IInputHandler.OnPointerUp (int pointerId, Impeller.Vector2 position)
    {
    }
    
    void IInputHandler.OnPointerMove (int pointerId, Impeller.Vector2 position, Impeller.Vector2 delta)
    {
    }
    
}
