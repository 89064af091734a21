// The rules' obfuscated spellings of missions. Obfuscated names run in declaration order (as cbb's
// ahbg..ahbk do), so abaa is the first mission field, abac the third, abad the fourth and abah the
// eighth. Cedar's player spawns only in row 2, the row abac's check exempts.
internal static partial class EncounterScripts
{
    public static Combatant abaa => Amber;
    public static Combatant abac => Cedar;
    public static Combatant abad => Dune;
    public static Combatant abah => Harbor;
}
