/*
 * Command that writes one stored Vector2 under a caller-supplied prefix; it is equal only to
 * another PositionCommand with the same position.
 */
global using Vector2Option = PositionCommand;
using System;
using Impeller;

public sealed class PositionCommand : IEquatable<ICommand>, ICommand
{
    public readonly Vector2 Position;

    public PositionCommand(Vector2 position)
    {
        Position = position;
    }

    public void Apply(ClickEvent target, string prefix)
    {
        target.Write(prefix, Position);
    }

    public bool Equals(ICommand other)
    {
        var cast = other as PositionCommand;
        // Any other ICommand type, or null, compares unequal.
        if (cast == null)
            return false;
        return (Position == cast.Position);
    }
}
