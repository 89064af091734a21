/// <summary>
/// The empty value under another name; it converts to any ItemQueue&lt;T&gt; as Maybe.Empty does.
/// </summary>
public static class NoneMarker
{
    public static readonly Maybe Value = Maybe.Empty;
}
