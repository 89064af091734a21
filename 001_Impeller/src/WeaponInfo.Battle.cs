partial class WeaponInfo
{
    /// <summary>Frames (24 a second) from the attack's start to its first muzzle spark; negative for none.</summary>
    public int DelayFrames = -1;
    /// <summary>Muzzle sparks per attack, 0.125 s apart.</summary>
    public int Shots = 1;
}
