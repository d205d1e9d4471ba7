using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.InputObjects
{
    /// <summary>
    /// Input object for CreateNameGenerator
    /// </summary>
    public class CreateNameGeneratorInput: BaseInput
    {
        /// <summary>
        /// The Name Generator to be Created.
        /// </summary>
        public NameGenerator NameGenerator { get; set; }
        
        /// <summary>
        /// Synchronous call for CreateNameGenerator service
        /// </summary>
        /// <returns>The output of the operation, denoted by the CreateNameGeneratorOutput object.</returns>
        public CreateNameGeneratorOutput CreateNameGeneratorSync()
        {
            // The NameGenerator set on this input is sent to CreateNameGenerator; the created
            // instance comes back in the output. A fresh NameGeneratorManagementClient is created
            // per call, and the call blocks.
            NameGeneratorManagementClient target = new NameGeneratorManagementClient();
            return target.CreateNameGenerator(this);
        }
    }
}
