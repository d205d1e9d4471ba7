using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.InputObjects
{
    /// <summary>
    /// Input object for UpdateNameGenerator
    /// </summary>
    public class UpdateNameGeneratorInput: BaseInput
    {
        /// <summary>
        /// The NameGenerator object populated with the information to update.
        /// </summary>
        public NameGenerator NameGenerator { get; set; }
        
        /// <summary>
        /// Synchronous call for UpdateNameGenerator service
        /// </summary>
        /// <returns>The output of the operation, denoted by the UpdateNameGeneratorOutput object.</returns>
        public UpdateNameGeneratorOutput UpdateNameGeneratorSync()
        {
            // The NameGenerator sent here carries the values to update, and the updated instance
            // is returned in the output. A new NameGeneratorManagementClient is created per call,
            // and the method blocks.
            NameGeneratorManagementClient target = new NameGeneratorManagementClient();
            return target.UpdateNameGenerator(this);
        }
    }
}
