using System.Collections.Concurrent;
using System.IO;
using CommonIncl;
using Dev;
using Velralix.Afterlives;
using BEPUphysics;
using Path = System.IO.Path;
using Impeller.Signals;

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
