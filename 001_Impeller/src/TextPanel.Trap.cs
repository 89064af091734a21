/// <summary>
/// A panel as the anchor of a trap placed on a cell (PlacementOptions.Anchor): what it tells a
/// placement sequence and which units its cell stops.
/// </summary>
sealed partial class TextPanel
{
    /// <summary>The sequence showing this trap moves to the next placement (none when cleared).</summary>
    public void OnTransition(TimedSequence sequence, ItemQueue<PlacementOptions> next) { Handler(sequence, next); }

    /// <summary>Ironclad units don't move through an enabled trap's cell.</summary>
    public bool BlocksIronclad => IsEnabled;

    /// <summary>Infantry don't move through a fixed trap's cell.</summary>
    public bool BlocksInfantry => IsFixed;

    public bool IsArmed => BlocksInfantry;
}
