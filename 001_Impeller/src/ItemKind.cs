/// <summary>The kind of a config item; no caller names a value yet.</summary>
public enum ItemKind
{
}
