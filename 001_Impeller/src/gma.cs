/// <summary>
/// What the menu says when a session that was not this machine's own ends: the lobby's
/// connection-lost text.
/// </summary>
internal static class gma
{
    public static string azsw
    {
        get
        {
            string title;
            string detail;
            LobbyPanel.GetStatusText(SearchState.ConnectionLost, out title, out detail);
            return detail;
        }
    }
}
