/// <summary>
/// A hand as a seat tile shows it: the hand's strength, its mana and how many cards it holds.
/// Tile reads them as Value, Key and Stack.
/// </summary>
internal sealed class HandSnapshot
{
    public float Strength;
    public int Mana;
    public int CardCount;

    public float Value => Strength;
    public int Key => Mana;
    public int Stack => CardCount;
}
