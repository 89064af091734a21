/// <summary>How a unit is moved on the board: by its own move (None) or pushed (Forced).</summary>
public enum k
{
    None,
    Forced,
    Retreat,
}
