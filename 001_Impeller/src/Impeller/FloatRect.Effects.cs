using System.Diagnostics.CodeAnalysis;
using Impeller;

public partial struct FloatRect
{
    /// <summary>The top-left corner, settable in place.</summary>
    [UnscopedRef] public ref Vector2 Min => ref Position;
}
