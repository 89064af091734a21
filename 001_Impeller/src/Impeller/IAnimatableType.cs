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
    /// The out modifier makes this covariant, so a factory for a derived animation type can stand
    /// in for one of its base type.
    /// </summary>
    public interface IAnimatableType<out TAnim>
    {
        IAnimatable<TAnim> Create(object args = null);
    }
    #endregion types
}
