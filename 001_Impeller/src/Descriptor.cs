/// <summary>
/// Yes-or-no test on a BattleContext, a HandBase and IEntryKey targets.
/// </summary>
internal delegate bool Descriptor(BattleContext context, HandBase hand, IEntryKey[] targets);
