/// <summary>
/// A shader parameter holding one Color4 value.
/// </summary>
public sealed class ColorState : System.IEquatable<ICommand>, ICommand
{
    public readonly Impeller.Color4 Value;

    public ColorState(Impeller.Color4 value)
    {
        Value = value;
    }

    public void Apply(ClickEvent program, string name)
    {
        // Writes Value under the given parameter name through the program.
        program.Write(name, Value);
    }

    public bool Equals(ICommand other)
    {
        var state = other as ColorState;
        // Equal only to another ColorState with an equal Value; null or any other command gives
        // false.
        return state != null && state.Value.Equals(Value);
    }
}
