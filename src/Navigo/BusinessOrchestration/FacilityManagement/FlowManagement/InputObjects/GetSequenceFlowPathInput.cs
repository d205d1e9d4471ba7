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
    /// Input object to the Get sequence flow path orchestration
    /// </summary>
    public class GetSequenceFlowPathInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the flow path whose sequence flow path we want to know
        /// </summary>
        public String CorrelationIdFlowPath { get; set; }
        #endregion

        #region Sync Members
        /// <summary>
        /// Invokes Get sequence flow path orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="GetSequenceFlowPathOutput"/> with the sequence flow path
        /// </returns>
        public GetSequenceFlowPathOutput GetSequenceFlowPathSync()
        {
            // Each conversion call builds its own proxy.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // CorrelationIdFlowPath is sent as given. Nothing here normalizes or validates the
            // path string before the blocking call.
            return client.GetSequenceFlowPath(this);
        }
        #endregion Sync
    }
}
