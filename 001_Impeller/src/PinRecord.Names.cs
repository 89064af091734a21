using Impeller;

// The pin's other spellings: afad/Unit/Owner the part pinned, afaf/afag its two sizes.
partial class PinRecord
{
    public Unit Unit => Bounds2;
    public Unit Owner => Bounds2;
    public Unit afad => Bounds2;
    public int afaf { get => XSize; set => XSize = value; }
    public int afag { get => YSize; set => YSize = value; }
}
