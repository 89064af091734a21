/// <summary>
/// A shader parameter holding one bool value.
/// </summary>
public sealed class BoolState : System.IEquatable<ICommand>, ICommand
{
    public readonly bool Value;

    public BoolState(bool value)
    {
        Value = value;
    }

    /// <summary>
    /// Writes the stored Value to the program under the given parameter name.
    /// </summary>
    public void Apply(ClickEvent program, string name)
    {
        program.Write(name, Value);
    }

    public bool Equals(ICommand other)
    {
        // Only another BoolState with the same Value is equal; null or any other ICommand kind
        // gives false.
        var state = other as BoolState;
        return state != null && state.Value.Equals(Value);
    }
}
