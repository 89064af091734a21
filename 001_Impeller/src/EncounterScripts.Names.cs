// The other parts and callers name some missions differently from their declarations.
internal static partial class EncounterScripts
{
    public static Combatant Cobalt => Cypress;
    public static Combatant Heath => Heather;
    public static Combatant Gale => Ginger;
    public static Combatant Lark => Laurel;
    // Unit's turn-0 rule for Entry238, the reserve card that BuildMissions gives Laurel.
    public static Combatant Lily => Laurel;
}
