using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.InputObjects
{
    /// <summary>
    /// Input object for RemoveGeneratorContexts
    /// </summary>
    public class RemoveGeneratorContextsInput: BaseInput
    {
        /// <summary>
        /// The GeneratorContext objects to be removed.
        /// </summary>
        public GeneratorContextCollection GeneratorContexts { get; set; }
        
        /// <summary>
        /// Synchronous call for RemoveGeneratorContexts service
        /// </summary>
        /// <returns>The output of the operation, denoted by the RemoveGeneratorContextsOutput object.</returns>
        public RemoveGeneratorContextsOutput RemoveGeneratorContextsSync()
        {
            // Only the GeneratorContexts collection is sent; no NameGenerator is set on this
            // input. The returned output carries no data. A new NameGeneratorManagementClient is
            // created per call, and the method blocks.
            NameGeneratorManagementClient target = new NameGeneratorManagementClient();
            return target.RemoveGeneratorContexts(this);
        }
    }
}
