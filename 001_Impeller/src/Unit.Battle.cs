partial class Unit
{
    partial class UnitState
    {
        public ItemQueue<Subscriber> Listeners => Subscription;
    }

    partial class ActionRecord
    {
        /// <summary>The progress the activity needs before it advances.</summary>
        public int Required => Count;
        /// <summary>The game event that advances the activity.</summary>
        public GameEventType Trigger => EventType;
    }
}
