using Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.InputObjects
{
    /// <summary>
    /// Input object for GetNameGeneratorById
    /// </summary>
    public class GetNameGeneratorByIdInput: BaseInput
    {
        /// <summary>
        /// The id of the NameGenerator to be fetched.
        /// </summary>
        public long Id { get; set; }
        
        /// <summary>
        /// Synchronous call for GetNameGeneratorById service
        /// </summary>
        /// <returns>The output of the operation, denoted by the GetNameGeneratorByIdOutput object.</returns>
        public GetNameGeneratorByIdOutput GetNameGeneratorByIdSync()
        {
            // Id is a long with no client-side check, so zero is sent unchanged. Each call creates
            // its own NameGeneratorManagementClient and blocks until the
            // GetNameGeneratorByIdOutput is returned.
            NameGeneratorManagementClient target = new NameGeneratorManagementClient();
            return target.GetNameGeneratorById(this);
        }
    }
}
