/*
 * Culling context whose move into local space ignores the given matrix and returns this same
 * instance.
 */
using System.Diagnostics.CodeAnalysis;
using Impeller;

public sealed class IdentityTransform : CullContext
{
    public IdentityTransform()
    {}

    // ReSharper disable UnusedParameter.Global
    public CullContext TransformedToLocalSpace(ref Matrix4 _)
    {
        return this;
    }
    // ReSharper restore UnusedParameter.Global
}
