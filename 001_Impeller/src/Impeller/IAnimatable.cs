using System.Collections.Generic;

namespace Impeller
{
    /// <summary>
    /// A value that changes over time (in seconds since it started), with named variants to switch
    /// between. Callers outside the namespace reach it through their `using Impeller;`.
    /// </summary>
    public interface IAnimatable<T>
    {
        T GetAt(float time);
        AnimationStatus GetStatus(float time);
        AnimationVariant Variant { get; set; }
        IEnumerable<AnimationVariant> AllVariants { get; }
    }
}
