/// <summary>
/// A shader parameter holding one Matrix4 value.
/// </summary>
public sealed class MatrixState : System.IEquatable<ICommand>, ICommand
{
    public readonly Impeller.Matrix4 Value;

    public MatrixState(ref Impeller.Matrix4 value)
    {
        Value = value;
    }

    public void Apply(ClickEvent program, string name)
    {
        program.Write(name, Value);
    }

    public bool Equals(ICommand other)
    {
        var state = other as MatrixState;
        // Equal only to another MatrixState whose matrix equals this one; null or any other
        // ICommand compares unequal.
        return state != null && state.Value.Equals(Value);
    }
}
