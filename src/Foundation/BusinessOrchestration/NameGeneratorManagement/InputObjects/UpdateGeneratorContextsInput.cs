using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.InputObjects
{
    /// <summary>
    /// Input object for UpdateGeneratorContexts
    /// </summary>
    public class UpdateGeneratorContextsInput: BaseInput
    {
        /// <summary>
        /// The GeneratorContext objects to be updated.
        /// </summary>
        public GeneratorContextCollection GeneratorContexts { get; set; }
        
        /// <summary>
        /// Synchronous call for UpdateGeneratorContexts service
        /// </summary>
        /// <returns>The output of the operation, denoted by the UpdateGeneratorContextsOutput object.</returns>
        public UpdateGeneratorContextsOutput UpdateGeneratorContextsSync()
        {
            // The GeneratorContexts collection is sent on its own, and the updated contexts come
            // back in the output. A fresh NameGeneratorManagementClient is created for each call,
            // and the call blocks until the service returns.
            NameGeneratorManagementClient target = new NameGeneratorManagementClient();
            return target.UpdateGeneratorContexts(this);
        }
    }
}
