using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Input Object to Get Data For Resource State Change Wizard
    /// </summary>
    public class GetDataForResourceStateChangeWizardInput : BaseInput
    {
        #region Properties


        /// <summary>
        /// Gets or sets the resource that will be validated and have its state changed
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// The amount of levels to be returned by the call
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// The State Transition to transition
        /// </summary>
        public string StateTransition { get; set; }

        #endregion
        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public OutputObjects.GetDataForResourceStateChangeWizardOutput GetDataForResourceStateChangeWizardSync()
        {
            // A new resource management client is created for every call.
            Proxy.LightweightBusinessObjects.ResourceManagementClient resourceManagementClient = new Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // The Resource, LevelsToLoad and the StateTransition string are sent together in one
            // synchronous request.
            return resourceManagementClient.GetDataForResourceStateChangeWizard(this);
        }

    }
}
