/// <summary>How hard the screen shakes.</summary>
public enum ShakeIntensity
{
    Low,
    Medium,
    High
}
