[ProtoBuf.ProtoContract]
sealed partial class SavedLevel
{
    /// <summary>
    /// Saved progress for one level. As in SaveData, the ProtoMember tags identify fields in stored
    /// data and must stay unchanged so older saves still load.
    /// </summary>
    [ProtoBuf.ProtoMember(1)]
    public int levelId;
    [ProtoBuf.ProtoMember(2)]
    public SpawnMode objective;
    [ProtoBuf.ProtoMember(3)]
    public GridPoint startPosition;
    [ProtoBuf.ProtoMember(4)]
    public System.Collections.Generic.Dictionary<SlotKind, PinRecord> slots = new System.Collections.Generic.Dictionary<SlotKind, PinRecord>();
    /// <summary>
    /// Because this is a HashSet, collecting the same item twice records it only once.
    /// </summary>
    [ProtoBuf.ProtoMember(5)]
    public System.Collections.Generic.HashSet<CollectibleId> collected = new System.Collections.Generic.HashSet<CollectibleId>();
    [ProtoBuf.ProtoMember(6)]
    public bool isComplete;
    [ProtoBuf.ProtoMember(7)]
    public int score;
}
