// The missions hand these round hooks to BattleState.OnFinish, which also passes the team.
internal static partial class EncounterScripts
{
    private static void RunCombatRound(BattleContext context, ItemQueue<Team> team) => RunCombatRound(context);
    private static void TriggerTumbleweedChance(BattleContext context, ItemQueue<Team> team) => TriggerTumbleweedChance(context);
    private static void TriggerTumbleweedChanceRepeat(BattleContext context, ItemQueue<Team> team) => TriggerTumbleweedChanceRepeat(context);
}
