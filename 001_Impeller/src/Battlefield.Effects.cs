using System.Collections;
using System.Collections.Generic;

// The battlefield read as its unit views.
partial class Battlefield : IEnumerable<UnitView>
{
    public IEnumerator<UnitView> GetEnumerator() => units.Values.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
