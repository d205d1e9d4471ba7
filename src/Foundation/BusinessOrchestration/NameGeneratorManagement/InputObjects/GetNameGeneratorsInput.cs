using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.InputObjects
{
    /// <summary>
    /// Input object for GetNameGenerators
    /// </summary>
    public class GetNameGeneratorsInput: BaseInput
    {
        /// <summary>
        /// The FilterCollection with the name to be filtered on.
        /// </summary>
        public FilterCollection FilterCollection { get; set; }
        
        /// <summary>
        /// Synchronous call for GetNameGenerators service
        /// </summary>
        /// <returns>The output of the operation, denoted by the GetNameGeneratorsOutput object.</returns>
        public GetNameGeneratorsOutput GetNameGeneratorsSync()
        {
            // FilterCollection is sent as set, and a null collection is passed through unchanged.
            // Each call creates its own NameGeneratorManagementClient and blocks until
            // GetNameGeneratorsOutput, with the matching generators, returns.
            NameGeneratorManagementClient target = new NameGeneratorManagementClient();
            return target.GetNameGenerators(this);
        }
    }
}
