using System;

/// <summary>
/// A mission's fixed deck: its title, its units (a weighted list, repeats included), an optional
/// bonus set, the hero the hand gets and the game speed it is played at. izo/izp and
/// Cards/HeroFactory are other callers' spellings of Title/Units and Units/CreateHero.
/// </summary>
internal sealed partial class DeckFailure
{
    public string Title = string.Empty;
    public Unit[] Units = new Unit[0];
    public string BonusTitle = string.Empty;
    public ItemQueue<Unit[]> BonusUnits = (ItemQueue<Unit[]>)Maybe.Empty;
    public int BonusMana;
    public Difficulty Difficulty = Difficulty.Normal;
    public float Setting = 1f;
    public Func<Hero> CreateHero = () => new Hero();

    public Unit[] Cards => Units;
    public Func<Hero> HeroFactory => CreateHero;
    public string izo => Title;
    public Unit[] izp => Units;
}
