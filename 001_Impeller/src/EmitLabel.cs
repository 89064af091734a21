using System.Reflection.Emit;

/// <summary>
/// A branch target in the method a SourceObject is emitting.
/// </summary>
public struct EmitLabel
{
    public readonly Label Value;

    public EmitLabel(Label value)
    {
        Value = value;
    }
}
