using System;

internal sealed partial class Player
{
    /// <summary>
    /// Opens the comic over the navigator's screen; onClosed runs when it has closed. canEscape lets
    /// the comic take Escape itself: the gallery passes false, as its navigator already closes the
    /// top layer on Escape; with canEscape the navigator leaves Escape to the comic, which closes
    /// after its fade.
    /// </summary>
    public void Show(RenderOptions options, Navigator navigator, bool canEscape, Action onClosed)
    {
        navigator.Push(new ComicPager(options, this, onClosed, canEscape, false).Content(), false, canEscape);
    }

    public void PlayWithAction(RenderOptions options, Navigator navigator, bool canEscape, Action onClosed) => Show(options, navigator, canEscape, onClosed);
}
