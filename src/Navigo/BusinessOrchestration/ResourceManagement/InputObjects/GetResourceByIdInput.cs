using Torvonix.Foundation.BusinessOrchestration;
using System;
namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Input Object to Get Resource By Id
    /// </summary>
    public class GetResourceByIdInput : BaseInput
    {
        #region Properties


        /// <summary>
        /// Gets or sets the ResourceId
        /// </summary>
        public Int64 ResourceId { get; set; }


        #endregion
        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public OutputObjects.GetResourceByIdOutput GetResourceByIdSync()
        {
            // A new resource management client is created for every call.
            Proxy.LightweightBusinessObjects.ResourceManagementClient resourceManagementClient = new Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // ResourceId is an Int64 and is sent as 0 if it is never set.
            return resourceManagementClient.GetResourceById(this);
        }
    }
}
