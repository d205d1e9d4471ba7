using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.InputObjects
{
    /// <summary>
    /// Input object for LoadNameGeneratorContexts
    /// </summary>
    public class LoadNameGeneratorContextsInput: BaseInput
    {
        /// <summary>
        /// The NameGenerator instance whose GeneratorContexts will be loaded.
        /// </summary>
        public NameGenerator NameGenerator { get; set; }
        
        /// <summary>
        /// Synchronous call for LoadNameGeneratorContexts service
        /// </summary>
        /// <returns>The output of the operation, denoted by the LoadNameGeneratorContextsOutput object.</returns>
        public LoadNameGeneratorContextsOutput LoadNameGeneratorContextsSync()
        {
            // The NameGenerator is sent, and the output returns it with its contexts loaded, so
            // use that returned instance rather than the one sent. A new client is created per
            // call, and the call blocks.
            NameGeneratorManagementClient target = new NameGeneratorManagementClient();
            return target.LoadNameGeneratorContexts(this);
        }
    }
}
