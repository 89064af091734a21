/// <summary>
/// A value type with no fields; Default gives callers a shared, ready-made instance.
/// </summary>
public struct DefaultMarker
{
    public static readonly DefaultMarker Default = default(DefaultMarker);
}
