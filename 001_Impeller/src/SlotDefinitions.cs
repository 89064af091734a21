static partial class SlotDefinitions
{
    /// <summary>
    /// Order matters: each unit's position sets its hit number below. Repeated entries are intended
    /// and give separate hits.
    /// </summary>
    static readonly Unit[] Units = new Unit[] { FieldRegistry.Entry118, FieldRegistry.Entry118, FieldRegistry.Entry120, FieldRegistry.Entry120, FieldRegistry.Entry121, FieldRegistry.Entry121, FieldRegistry.Entry070, FieldRegistry.Entry070, FieldRegistry.Entry119, FieldRegistry.Entry119, FieldRegistry.Entry118, FieldRegistry.Entry118, FieldRegistry.Entry120, FieldRegistry.Entry120, FieldRegistry.Entry121, FieldRegistry.Entry121, FieldRegistry.Entry070, FieldRegistry.Entry070, FieldRegistry.Entry119, FieldRegistry.Entry119, FieldRegistry.Entry124, FieldRegistry.Entry123, FieldRegistry.Entry124, FieldRegistry.Entry123 };
    /// <summary>
    /// Uses the indexed Select overload so numbering starts at 1, so the first unit becomes hit 1
    /// and the twenty-fourth becomes hit 24.
    /// </summary>
    public static readonly Hit[] Hits = System.Linq.Enumerable.ToArray<Hit>(System.Linq.Enumerable.Select<Unit, Hit>(Units, (Unit unit, System.Int32 index) => new Hit(unit, index + 1)));
    /// <summary>
    /// Must stay below Hits, since static initializers run in textual order and Hits would
    /// otherwise still be null here.
    /// </summary>
    public static readonly NamedList HitList = new NamedList(LocalizedStrings.Translate(StringTable.Get(-160808406), null), LocalizedStrings.Translate(StringTable.Get(-160709014), null), false, Hits);
}
