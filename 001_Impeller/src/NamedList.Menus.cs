internal partial struct NamedList
{
    /// <summary>
    /// Title is another name for Name, read by the menus.
    /// </summary>
    public string Title => Name;
}
