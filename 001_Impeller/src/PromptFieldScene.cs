using System;
using Impeller;

/// <summary>
/// The widget scenes' one-line prompt: a field in the body font that reports every edit; Enter
/// submits its text and Escape while editing cancels.
/// </summary>
public sealed class PromptFieldScene
{
    const int Width = 200;

    readonly TextInputField field = new TextInputField(WidgetScenes.BodyFont, Width);
    readonly Action onCancel;

    public PromptFieldScene(Action<string> onSubmit, Action onCancel, Action onChange)
    {
        this.onCancel = onCancel;
        field.restoreOnEscape = false;
        // The field reports Enter through its onCancel.
        field.onCancel = (Action)(() => onSubmit(field.GetText()));
        field.onChanged = new TextInputField.TextChangedHandler(text => onChange());
    }

    public Scene Build()
    {
        // The Escape check comes before the field, which ends editing on Escape.
        return WidgetScenes.WithOutline(Scene.Group(
            Scene.EventHandler<KeyTransform>(OnKey),
            field.Scene()), WidgetScenes.Palette.OutlineColor);
    }

    void OnKey(KeyTransform e)
    {
        if (e.Key == Key.Escape && field.IsActive())
        {
            onCancel();
        }
    }
}
