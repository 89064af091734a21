global using ColorTint = TintParameters;
using Impeller;

/// <summary>
/// A colour for a shader parameter (ShaderEffects.Tint, SliceEffects.Highlight). BattleScene calls it
/// ColorTint.
/// </summary>
public sealed class TintParameters : ICommand
{
    public readonly Color4 Color;

    public TintParameters(Color4 color)
    {
        Color = color;
    }

    public void Apply(ClickEvent program, string name)
    {
        program.Write(name, Color);
    }

    public bool Equals(ICommand other)
    {
        var tint = other as TintParameters;
        return tint != null && tint.Color == Color;
    }
}
