using System;

/// <summary>
/// How an opponent's marker shows on the lobby map. The lobby host names them by what they mean
/// for the mission (Playable, Selectable, Completed); the panel by what the marker does.
/// </summary>
[Flags]
public enum SlotFlags
{
    None = 0,
    Visible = 1,
    Unlocked = 2,
    Clickable = 4,
    Alternate = 8,
    NewlyUnlocked = 16,
    Active = 32,
    Playable = Visible,
    Selectable = Clickable,
    Completed = Alternate
}
