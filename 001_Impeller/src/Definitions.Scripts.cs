internal static partial class Definitions
{
    /// <summary>
    /// Another name for BootDefinition; reading it reads BootDefinition.
    /// </summary>
    public static DeckFailure BootsDefinition => BootDefinition;
}
