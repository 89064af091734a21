using Impeller;

// The rules code's spellings of a unit definition's fields, in the order the fields are declared:
// accl the cost, accm the class, acco the faction, acdd the state, acde the stats.
partial class Unit
{
    public ItemQueue<int> accl => Cost;
    public UnitClass accm => Category;
    public ItemKind2 acco => Faction;
    internal UnitState acdd => State;
    internal UnitStats acde => Stats;

    partial class UnitStats
    {
        public SlotKind acft => Slot;
        public SceneReference acfv => Banner;
        public bool acgl => IsAggressive;
    }

    partial class UnitState
    {
        public int achq => Count;
        public Sprite acib => Shadow;
        public Vector2 acid => Offset1;
        public Vector2 acie => Offset2;
        public Vector2 acif => Offset3;
        public Vector2 acig => Offset4;
        public int acin => Value1;
        public Notification[] acio => Terrains;
        public Notification[] acip => DefaultTerrains;
        public Notification aciq => Sound1;
        public ItemQueue<Notification> acir => Sound2;
        public Notification acis => Sound3;
        public bool aciw => CanCounter;
        public bool acix => IsHeavy;
        public bool acja => IsCaptured;
        public bool acjc => HasTrait4;
        public bool acjf => Flag6;
        public bool acjg => HasTrait5;
        public bool acjh => Flag7;
        public ItemQueue<Subscriber> acjl => Subscription;
        public bool acjy => IsVisible;
    }
}
