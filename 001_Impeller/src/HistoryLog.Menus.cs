/// <summary>
/// The participant the log belongs to: its seat once the session says it joined, and that seat's
/// latest state as its active profile.
/// </summary>
public sealed partial class HistoryLog
{
    readonly Participant owner = new Participant();

    internal Participant GetOwner()
    {
        return owner;
    }

    internal sealed class Participant
    {
        int seat = -1;
        ItemQueue<GameSession> profile;

        public ItemQueue<GameSession> GetActiveProfile()
        {
            return profile;
        }

        public void Track(GameEvent ev)
        {
            if (ev is GameEvent.gfj joined)
            {
                seat = joined.azah;
                profile = Maybe.Empty;
            }
            else if (ev is GameEvent.gfl changed && changed.azak == seat)
            {
                profile = changed.azal;
            }
            else if (ev is GameEvent.gfi left && left.azag == seat)
            {
                seat = -1;
                profile = Maybe.Empty;
            }
        }
    }
}
