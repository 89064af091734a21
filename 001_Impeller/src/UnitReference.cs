/// <summary>
/// Wraps a UnitView as an IEntryKey that turns into a unit Request, and compares equal to another
/// UnitReference with the same unit id.
/// </summary>
internal sealed class UnitReference : System.IEquatable<IEntryKey>, IEntryKey {
    public UnitView unit;

    public UnitReference(UnitView view) {
        unit = view;
    }

    Request IEntryKey.GetHandle() {
        Request request = new Request();
        request.Kind = RequestKind.Unit;
        // A unit without an id gives -1.
        request.Id = unit.GetIdOption().ValueOr(-1L);
        return request;
    }

    ItemQueue<FloatRect> IEntryKey.GetEntries() {
        return (ItemQueue<FloatRect>)Maybe.Empty;
    }

    /// <summary>
    /// Only another UnitReference can be equal.
    /// </summary>
    public override bool Equals(object other) {
        UnitReference reference = other as UnitReference;
        if (object.ReferenceEquals(reference, null)) {
            return false;
        }
        return unit.GetId() == reference.unit.GetId();
    }

    public bool Equals(IEntryKey other) {
        return Equals((object)other);
    }

    public override int GetHashCode() {
        return unit.GetHashCode();
    }
}
