public static partial class Sounds2
{
    /// <summary>
    /// Each sound is created once, during the class's static initialization, from a name looked up
    /// in StringTable, and is then shared through its readonly field.
    /// </summary>
    public static readonly SoundEffect ClickSound = new SoundEffect(StringTable.Get(-160770530));
    public static readonly SoundEffect HoverSound = new SoundEffect(StringTable.Get(-160770584));
    public static readonly SoundEffect OpenSound = new SoundEffect(StringTable.Get(-160770573));
    public static readonly SoundEffect CloseSound = new SoundEffect(StringTable.Get(-160770619));
    public static readonly SoundEffect ErrorSound = new SoundEffect(StringTable.Get(-160770642));
    public static readonly SoundEffect ConfirmSound = new SoundEffect(StringTable.Get(-160770654));
}
