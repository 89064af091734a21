// Stand-in for libraries and namespaces that some files import with `using` but whose types they
// never use (a physics library and tooling namespaces). Only the names are declared, so the
// directives resolve.
namespace BEPUphysics { }
namespace CommonIncl { }
namespace Dev { }
namespace Velralix.Afterlives { }
namespace Impeller.Signals { }
namespace Impeller.Animation { }
