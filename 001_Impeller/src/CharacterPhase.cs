/// <summary>Where a unit's sprite is in its life on the board: coming in, standing, leaving.</summary>
internal enum CharacterPhase
{
    Entering,
    Active,
    Exiting,
}
