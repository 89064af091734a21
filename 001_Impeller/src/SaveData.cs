[ProtoBuf.ProtoContract]
sealed partial class SaveData
{
    /// <summary>
    /// ProtoMember tag numbers, not field names or order, identify each field in saved data, so
    /// changing a tag stops existing saves from loading. history is private but still serialized;
    /// it maps an int key to per-Team lists of ints.
    /// </summary>
    [ProtoBuf.ProtoMember(6)]
    System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<Team, System.Collections.Generic.List<int>>> history = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<Team, System.Collections.Generic.List<int>>>();
    [ProtoBuf.ProtoMember(7)]
    public System.Collections.Generic.Dictionary<MetricsUtil.MatchStatistic, float> statistics = new System.Collections.Generic.Dictionary<MetricsUtil.MatchStatistic, float>();
    /// <summary>
    /// levelRef and profileRef are ItemQueue values, which can be empty, so a save may hold no
    /// level or no profile reference.
    /// </summary>
    [ProtoBuf.ProtoMember(1)]
    public ItemQueue<Team> levelRef;
    [ProtoBuf.ProtoMember(2)]
    public GameMode gameMode;
    [ProtoBuf.ProtoMember(3)]
    public bool completed;
    [ProtoBuf.ProtoMember(4)]
    public Team currentLevel;
    [ProtoBuf.ProtoMember(8)]
    public bool hasSavedGame;
    [ProtoBuf.ProtoMember(9)]
    public ItemQueue<Player> profileRef;
}
