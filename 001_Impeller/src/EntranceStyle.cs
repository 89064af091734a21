/// <summary>How a unit comes onto the board (SpriteActor plays each).</summary>
internal enum EntranceStyle
{
    None,
    Walk,
    March,
    Ride,
    Fly,
    Step,
    Vertical,
    FadeIn,
    Charge,
    Leap,
    Dash,
    Summon,
    Teleport,
    Rise,
    Emerge,
}
