using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.InputObjects
{
    /// <summary>
    /// Input object for UnterminateNameGenerator
    /// </summary>
    public class UnterminateNameGeneratorInput: BaseInput
    {
        /// <summary>
        /// The NameGenerator instance to be unterminated.
        /// </summary>
        public NameGenerator NameGenerator { get; set; }
        
        /// <summary>
        /// Synchronous call for UnterminateNameGenerator service
        /// </summary>
        /// <returns>The output of the operation, denoted by the UnterminateNameGeneratorOutput object.</returns>
        public UnterminateNameGeneratorOutput UnterminateNameGeneratorSync()
        {
            // The NameGenerator set on this input is sent to UnterminateNameGenerator, and the
            // output returns that instance. A new NameGeneratorManagementClient is created per
            // call, and the call blocks.
            NameGeneratorManagementClient target = new NameGeneratorManagementClient();
            return target.UnterminateNameGenerator(this);
        }
    }
}
