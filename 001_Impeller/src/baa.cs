/// <summary>
/// The key of one shader parameter: a render pass holds at most one ICommand under each key.
/// Keys compare by reference.
/// </summary>
public sealed class baa
{
    public readonly string Name;

    public baa(string name)
    {
        Name = name;
    }
}
