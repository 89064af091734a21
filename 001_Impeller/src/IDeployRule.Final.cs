internal sealed partial class IDeployRule
{
    /// <summary>
    /// Forwards to Units, so it yields every member's cards over all lanes, recomputed on each
    /// enumeration.
    /// </summary>
    public System.Collections.Generic.IEnumerable<Unit> adlg() => Units();
}
