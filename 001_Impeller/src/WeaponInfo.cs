/// <summary>The weapon a unit's stats name; nothing reads into it yet.</summary>
internal sealed partial class WeaponInfo
{
}
