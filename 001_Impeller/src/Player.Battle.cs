partial class Player
{
    /// <summary>The last comic of a story hands the music back to the theme.</summary>
    public bool ReturnsToTheme => IsLast;
}
