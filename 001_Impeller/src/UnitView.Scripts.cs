// The spellings the challenge goals (ChallengeRules.cs) use.
internal sealed partial class UnitView {
	public cbb State() => GetState();
	/// <summary>The tile a goal names is matched by its index, which is the unit's level (Tile.GetLevel is Index).</summary>
	public int TileIndex() => GetLevel();
}
