using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{ 
    /// <summary>
    /// Represents the GetFutureActionsToManageInput
    /// </summary>
    public class GetFutureActionsToManageInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the OnlyForCurrrentUser
        /// </summary>
        public bool OnlyForCurrrentUser { get; set; }

        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the LevelsToLoad
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the OnlyForManage
        /// </summary>
        public bool? OnlyForManage { get; set; }

        /// <summary>
        /// Gets or sets the ShowTerminated
        /// </summary>
        public bool? ShowTerminated { get; set; }

        /// <summary>
        /// Perform synchronous service call for GetFutureActionsToManage
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public GetFutureActionsToManageOutput GetFutureActionsToManageSync()
        {
            // A new client is created for every call and is not kept after return.
            MaterialManagementClient client = new MaterialManagementClient();
            // The call blocks until the reply arrives. LevelsToLoad defaults to 0 when unset.
            // OnlyForManage and ShowTerminated go as null when unset.
            return client.GetFutureActionsToManage(this);
        }
    }
}
