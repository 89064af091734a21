// Match outcomes, also the keys of SaveProfile's Tiers tally; Research holds the rank value.
public enum Tier
{
    Win,
    Loss,
    Draw,
    Research,
}
