/// <summary>
/// A seated hand as the rules change it: its team, seat, deploy area and mana. PlayerHand is the
/// one kind of hand.
/// </summary>
internal abstract class HandBase : IActor
{
    public abstract Team Player();
    public abstract IdRange PlayerStatus();
    public abstract int Energy();
    public abstract void GainMana(int amount, bool notify);

    public Team GetTeam() { return Player(); }
    public int GetLevel() { return Energy(); }
    public IdRange GetArea() { return PlayerStatus(); }

    public Team __n1329631788364f9de7cef026() => Player();
    public int __n9ead45587f0fe31124b7a4fb() => GetLevel();
    public void __n78cd27775bea7ca6d84c2a61(int amount, bool notify) => GainMana(amount, notify);
}
