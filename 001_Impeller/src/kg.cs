/// <summary>The marks a unit's state shows beside it; Last is shown as a counter, not an icon.</summary>
internal enum kg
{
    Shield,
    Sword,
    Spear,
    Lance,
    Skewer,
    Bow,
    Musket,
    WarCry,
    Holy,
    Magic,
    Rock,
    Last,
}
