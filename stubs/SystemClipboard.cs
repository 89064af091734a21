// Stand-in for the system clipboard: the copied text is held in memory for the life of the process.
public static class SystemClipboard
{
    static string text = string.Empty;

    public static void SetText(string value)
    {
        text = value ?? string.Empty;
    }

    public static string GetText()
    {
        return text;
    }
}
