using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.InputObjects
{
    /// <summary>
    /// Input object for TerminateNameGenerator
    /// </summary>
    public class TerminateNameGeneratorInput: BaseInput
    {
        /// <summary>
        /// The NameGenerator instance to terminate.
        /// </summary>
        public NameGenerator NameGenerator { get; set; }
        
        /// <summary>
        /// Synchronous call for TerminateNameGenerator service
        /// </summary>
        /// <returns>The output of the operation, denoted by the TerminateNameGeneratorOutput object.</returns>
        public TerminateNameGeneratorOutput TerminateNameGeneratorSync()
        {
            // The NameGenerator to terminate is sent, and the output returns the terminated
            // instance. A new NameGeneratorManagementClient is created for each call, and the
            // method blocks until the service replies.
            NameGeneratorManagementClient target = new NameGeneratorManagementClient();
            return target.TerminateNameGenerator(this);
        }
    }
}
