/// <summary>
/// The pages MenuScreen can open on. A finished match sends the player back to the main page.
/// </summary>
public enum MenuPages
{
    Main
}
