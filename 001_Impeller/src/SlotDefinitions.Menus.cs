static partial class SlotDefinitions
{
    // The unit won at each completed-slot count (Unlocks[n - 1] after n), and their list as shown.
    public static Hit[] Unlocks => Hits;
    public static NamedList Intro => HitList;
}
