/// <summary>How big a dust puff is: a small one spawns its particles at a quarter of the rate.</summary>
public enum PuffSize
{
    Small,
    Large,
}
