/// <summary>What a unit has picked up on the board, kept in its saved state; no caller names a value yet.</summary>
public enum CollectibleId
{
}
