// The kill challenges name their goal list Triggers; it is the challenge's one goal list.
internal sealed partial class SessionState
{
    public Asset[] Triggers { get => Items; set => Items = value; }
}
