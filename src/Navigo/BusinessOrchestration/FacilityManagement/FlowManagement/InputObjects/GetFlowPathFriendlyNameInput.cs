using System;
using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input object to the Get flow path friendly name orchestration
    /// </summary>
    public class GetFlowPathFriendlyNameInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the flow path whose flow path friendly name we want to know
        /// </summary>
        public String FlowPath { get; set; }
        #endregion

        #region Sync Members
        /// <summary>
        /// Invokes Get flow path friendly name orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="GetFlowPathFriendlyNameOutput"/> with the flow path friendly name
        /// </returns>
        public GetFlowPathFriendlyNameOutput GetFlowPathFriendlyNameSync()
        {
            // A fresh FlowManagementClient is made for each lookup.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // FlowPath is sent as a raw string with no local checks, so an empty or null path
            // reaches the service unchanged. The result is read from the returned output.
            return client.GetFlowPathFriendlyName(this);
        }
        #endregion Sync
    }
}
