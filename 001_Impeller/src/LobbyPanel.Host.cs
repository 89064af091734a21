partial class LobbyPanel
{
    /// <summary>
    /// Every member returns void, so the panel only pushes requests and user choices to the host
    /// and never reads state back; its buttons, dialogs and key handlers call these directly.
    /// </summary>
    public interface ILobbyHost
    {
        void SetLobbyLocked(bool locked);

        void OnCancelPressed();

        void SetLobbyStatus(DeckStatus status);

        void StartMatch();

        void SelectDeployRule(IDeployRule rule);

        void SelectPlayer(Combatant player);

        void SetMatchCode(uint code);

        void SetLoadingVisible(bool visible);

        void SelectGameMode(GameMode mode);

        void SelectTeam(ItemQueue<Team> team);

        void SetAutoJoin(bool enabled);

        void OnInvitePressed();

        void SendMessage(string message);
    }
}
