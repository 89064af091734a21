// Campaign is the mode every mission offers (Combatant.IsModeAvailable's Tutorial, the lobby's
// default Unknown, the Mission the results screen counts).
public enum GameMode
{
    Campaign,
    Skirmish,
    Nemesis,
    Puzzle,
    GrudgeMatch,
    Mission = Campaign,
    Tutorial = Campaign,
    Unknown = Campaign,
}
