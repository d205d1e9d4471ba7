using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using System;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Input Object to Log Resource Event
    /// </summary>
    public class LogResourceEventInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets the StateModel
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// Gets or sets the StateModelTransition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// Gets or sets the reason
        /// </summary>
        public String Reason { get; set; }

        #endregion
        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public OutputObjects.LogResourceEventOutput LogResourceEventSync()
        {
            // A new resource management client is created for every call.
            Proxy.LightweightBusinessObjects.ResourceManagementClient resourceManagementClient = new Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // Resource, StateModel, StateModelTransition and Reason are sent together. Any of them
            // that is left unset travels as null.
            return resourceManagementClient.LogResourceEvent(this);
        }
    }
}
