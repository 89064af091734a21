/// <summary>
/// Provides twelve localized labels, each fetched from StringTable and passed through
/// LocalizedStrings.Translate. The array is filled once, when the class is first initialized, so a
/// later change of language is not reflected. Entries are reached by position in the array.
/// </summary>
internal static class ResourceNames
{
    public static readonly string[] Labels =
    new string[]
    {
        LocalizedStrings.Translate(StringTable.Get(-160819449), null),
        LocalizedStrings.Translate(StringTable.Get(-160819545), null),
        LocalizedStrings.Translate(StringTable.Get(-160819605), null),
        LocalizedStrings.Translate(StringTable.Get(-160819677), null),
        LocalizedStrings.Translate(StringTable.Get(-160819767), null),
        LocalizedStrings.Translate(StringTable.Get(-160819827), null),
        LocalizedStrings.Translate(StringTable.Get(-160819926), null),
        LocalizedStrings.Translate(StringTable.Get(-160820006), null),
        LocalizedStrings.Translate(StringTable.Get(-160820108), null),
        LocalizedStrings.Translate(StringTable.Get(-160820193), null),
        LocalizedStrings.Translate(StringTable.Get(-160820314), null),
        LocalizedStrings.Translate(StringTable.Get(-160820359), null),
    };
}
