/// <summary>
/// A value for one shader parameter (see Scene.WithSliceEffect). Apply hands it to the program under
/// the parameter's name; equal values need not be set again.
/// </summary>
public interface ICommand : System.IEquatable<ICommand>
{
    void Apply(ClickEvent program, string name);
}
