sealed partial class TextPanel
{
    // A trap that stops units on its cell, as infantry are stopped by fixed ones (trucks, bunkers,
    // blank walls), leaves no open cell to deploy to.
    public bool abne => IsFixed;
}
