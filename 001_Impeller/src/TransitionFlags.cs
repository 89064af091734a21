/// <summary>How a unit's move between two points plays: walking, charging, delayed, split, or the finale.</summary>
[System.Flags]
internal enum TransitionFlags
{
    None = 0,
    Walk = 1,
    Charge = 2,
    Delayed = 4,
    Split = 8,
    Finale = 16,
}
