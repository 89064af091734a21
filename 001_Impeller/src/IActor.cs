/// <summary>
/// A seat in a match as rules see it: its team, its seat index (the level its units carry, also the
/// client slot), and its deploy area. The obfuscated spellings forward to the named members.
/// </summary>
internal interface IActor
{
    Team GetTeam();
    int GetLevel();
    IdRange GetArea();
    int Energy();

    Team __n1329631788364f9de7cef026() => GetTeam();
    IdRange __n53d900aaf256cb5b6aebfedd() => GetArea();
}
