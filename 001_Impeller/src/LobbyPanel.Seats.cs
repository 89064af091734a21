/*
 * Each of the five properties reads and writes the LobbySeat member of the same type. A value set
 * under either name is seen under the other.
 */
using Impeller;

partial class LobbyPanel
{
    // The lobby host fills seats under these names.
    public sealed partial class LobbySeat
    {
        public ItemQueue<Team> akib { get { return Team; } set { Team = value; } }
        public cna akid { get { return ClosedReason; } set { ClosedReason = value; } }
        public string akie { get { return Message; } set { Message = value; } }
        public bool akif { get { return IsLocalPlayer; } set { IsLocalPlayer = value; } }
        public bool akig { get { return IsHost; } set { IsHost = value; } }
    }
}
