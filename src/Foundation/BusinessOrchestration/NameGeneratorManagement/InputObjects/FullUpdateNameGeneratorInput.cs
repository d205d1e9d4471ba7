using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.InputObjects
{
    /// <summary>
    /// Input object for FullUpdateNameGenerator
    /// </summary>
    public class FullUpdateNameGeneratorInput: BaseInput
    {
        /// <summary>
        /// The NameGenerator object populated with the information to update.
        /// </summary>
        public NameGenerator NameGenerator { get; set; }
        
        /// <summary>
        /// The GeneratorContext objects to be added.
        /// </summary>
        public GeneratorContextCollection AddedContexts { get; set; }
        
        /// <summary>
        /// The GeneratorContext objects to be removed.
        /// </summary>
        public GeneratorContextCollection RemovedContexts { get; set; }
        
        /// <summary>
        /// The GeneratorContext objects to be updated.
        /// </summary>
        public GeneratorContextCollection UpdatedContexts { get; set; }
        
        /// <summary>
        /// Synchronous call for FullUpdateNameGenerator service
        /// </summary>
        /// <returns>The output of the operation, denoted by the FullUpdateNameGeneratorOutput object.</returns>
        public FullUpdateNameGeneratorOutput FullUpdateNameGeneratorSync()
        {
            // The NameGenerator and the three context collections go to the service in one
            // request. Null or empty collections are passed as set, and a context listed in more
            // than one collection is not deduplicated on the client. A new client is created per
            // call, and the method blocks.
            NameGeneratorManagementClient target = new NameGeneratorManagementClient();
            return target.FullUpdateNameGenerator(this);
        }
    }
}
