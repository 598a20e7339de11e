// Stand-in for the outside licence service (Sp.Agent, Sp.Agent.Execution, Sp.Agent.Local,
// Slps.Engine.Execution.Internal). No licence can be had here: every check refuses by throwing
// NotLicensedException, and nothing in this file, in a setting or in a test can make one pass.
using System;
using System.Collections.Generic;
using Sp.Agent.Execution;
using Sp.Agent.Local;

namespace Sp.Agent.Execution
{
    /// <summary>Thrown when the feature that a check asks for is not licensed.</summary>
    public class NotLicensedException : Exception
    {
        public NotLicensedException(string message) : base(message)
        {
        }
    }
}

namespace Sp.Agent.Local
{
    /// <summary>The local licence stores.</summary>
    public class LicenceStores
    {
        /// <summary>The stand-in has no stores to set up.</summary>
        public void VerifyStoresInitialized()
        {
        }
    }

    /// <summary>Licences handed out by a licence server.</summary>
    public class DistributedLicences
    {
        /// <summary>No server answers the stand-in: every request is refused.</summary>
        public void Acquire(Func<IEnumerable<string>, IEnumerable<string>> selectFeatures)
        {
            throw new NotLicensedException("No licence server is available.");
        }
    }
}

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static LicenceStores Configuration { get; } = new LicenceStores();

        public static DistributedLicences Distributed { get; } = new DistributedLicences();
    }
}

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        /// <summary>Runs the licence check of a protected method: here it always refuses.</summary>
        public static object ExecuteMethod(object target, string methodId, string productId, object[] arguments)
        {
            throw new NotLicensedException("The feature is not licensed.");
        }
    }
}
