using System.Collections.Generic;

public sealed partial class Timeline<T>
{
    /// <summary>The value keyframes, in time order.</summary>
    internal List<KeyframeNode<T>> azde => items;
}
