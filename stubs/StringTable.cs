// Stand-in for the game's hidden string table. The real table and its data can't be had here, so
// every id answers its own decimal text (for example "-160801753"); nothing is decoded.
public static class StringTable
{
    public static string Get(int id)
    {
        return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
    public static string jmv(int id) => Get(id);
    public static string Lookup(int id) => Get(id);
}
