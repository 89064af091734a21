using System.Collections.Concurrent;
using System.IO;
using Path = System.IO.Path;

namespace Impeller
{
    #region types
    /// <summary>
    /// Invariant: IAnimatable&lt;TAnim&gt; takes and gives TAnim, so the factory can't be covariant.
    /// </summary>
    public interface IAnimatableType<TAnim>
    {
        IAnimatable<TAnim> Create(object args = null);
    }
    #endregion types
}
