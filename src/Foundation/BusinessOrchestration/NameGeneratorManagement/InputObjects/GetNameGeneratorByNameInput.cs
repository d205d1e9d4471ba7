using Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.InputObjects
{
    /// <summary>
    /// Input object for GetNameGeneratorByName
    /// </summary>
    public class GetNameGeneratorByNameInput: BaseInput
    {
        /// <summary>
        /// The name of the NameGenerator to be fetched.
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// Synchronous call for GetNameGeneratorByName service
        /// </summary>
        /// <returns>The output of the operation, denoted by the GetNameGeneratorByNameOutput object.</returns>
        public GetNameGeneratorByNameOutput GetNameGeneratorByNameSync()
        {
            // Name is passed through without trimming or a null check. A new
            // NameGeneratorManagementClient is created for every call, which blocks until the
            // GetNameGeneratorByNameOutput is returned from the service.
            NameGeneratorManagementClient target = new NameGeneratorManagementClient();
            return target.GetNameGeneratorByName(this);
        }
    }
}
