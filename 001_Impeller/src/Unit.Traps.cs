using Impeller;

// The rules code's other spellings of a unit definition's parts: its class, its starting state
// (template, crew, traits), its cost as the card's indices, and the activity record's fields.
partial class Unit
{
    internal UnitState Template => State;
    internal UnitState Crew => State;
    internal UnitState Traits => State;
    public ItemQueue<int> Indices => Cost;

    /// <summary>Playing the card draws a replacement from the deck.</summary>
    public bool DrawsCard;

    partial class UnitStats
    {
        public ItemQueue<Sprite> achg => ExtraSprite;
    }

    partial class UnitState
    {
        public Sprite Sprite => Shadow;
        public int Strength => Count;
        public ItemQueue<Subscriber> Subscribers => Subscription;
        public bool Armed => CanCounter;
        public bool Shielded => IsHeavy;
    }

    partial class ActionRecord
    {
        public Unit ackq => Unit;
        public int ackr => Count;
    }
}
