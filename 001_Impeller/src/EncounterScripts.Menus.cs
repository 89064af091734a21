// The lobby's name for the bonus mission (the one mission with HasBonus).
internal static partial class EncounterScripts
{
    public static Combatant Hollow => Dahlia;
}
