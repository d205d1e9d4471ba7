using Torvonix.Foundation.BusinessOrchestration;
using System;
namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Input Object to Get Resource by Name
    /// </summary>
    public class GetResourceByNameInput : BaseInput
    {
        #region Properties


        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public String Name { get; set; }


        #endregion
        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public OutputObjects.GetResourceByNameOutput GetResourceByNameSync()
        {
            // A new resource management client is created for every call.
            Proxy.LightweightBusinessObjects.ResourceManagementClient resourceManagementClient = new Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // Name is sent exactly as set, so it stays null if it is never assigned.
            return resourceManagementClient.GetResourceByName(this);
        }
    }
}
