partial class SaveData
{
    /// <summary>Seconds the match ran.</summary>
    [ProtoBuf.ProtoMember(5)]
    public float matchTime;
}
