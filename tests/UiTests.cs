/*
 * Drives a text field only through events sent to its scene: a character typed before any click is
 * ignored, and a left click makes it active so that typed characters and backspace edit the text.
 */
using System.Collections.Generic;
using Impeller;
using Xunit;

namespace Tests;

using Assert = Xunit.Assert;

public class UiTests {
    /// <summary>
    /// The identity matrix leaves event coordinates as they are when they reach the field.
    /// </summary>
    static void Send(Scene scene, CullContext e) {
        Matrix4 m = Matrix4.Identity;
        scene.Transform(ref m, e);
    }

    [Fact]
    public void TextFieldTakesTypedTextAndBackspaceOnceClicked() {
        var field = new TextInputField(SpriteSheet.Frame15, 200);
        var changes = new List<string>();
        field.onChanged = Maybe.Some<TextInputField.TextChangedHandler>(changes.Add);
        Scene scene = field.Scene();

        Send(scene, new CharMarker('x'));
        Assert.Equal("", field.GetText());

        Send(scene, new MouseDownEvent(MouseButton.Left, new Vector2(10f, 10f)));
        Assert.True(field.IsActive());
        foreach (char c in "abc")
            Send(scene, new CharMarker(c));
        Send(scene, new KeyTransform(Key.BackSpace));

        Assert.Equal("ab", field.GetText());
        // The handler gets the whole text after each edit, backspace included.
        Assert.Equal(new[] { "a", "ab", "abc", "ab" }, changes);

        Send(scene, new KeyTransform(Key.Escape));
        Assert.False(field.IsActive());
        // Escape both deactivates the field and empties its text.
        Assert.Equal("", field.GetText());
        TextInputField.Deactivate();
    }
}
