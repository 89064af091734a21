/// <summary>
/// What a rules script's frame hook (Combatant.BattleState.OnFrame) is handed besides the camera,
/// the board and the battlefield. No script reads anything from it.
/// </summary>
internal sealed class FrameInfo
{
}
