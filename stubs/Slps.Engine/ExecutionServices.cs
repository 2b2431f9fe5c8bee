// Stand-in for the licence-protection runtime that 008's checks call. The real runtime is not
// to be had here; this one approves nothing: every call is refused by throwing. The identifiers
// it receives are opaque keys and are not read.
using System;

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        public static void ExecuteMethod(object instance, string methodId, string ownerId, object[] arguments, object genericTypeArguments, object genericMethodArguments)
        {
            throw new UnauthorizedAccessException("Licence refused: the protection runtime is a stand-in that grants no licence.");
        }
    }
}
