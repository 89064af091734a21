/// <summary>
/// Three tiers, declared Auxiliary, Light, Heavy, so default(UnitTier) is Auxiliary.
/// </summary>
public enum UnitTier
{
    Auxiliary,
    Light,
    Heavy,
}
