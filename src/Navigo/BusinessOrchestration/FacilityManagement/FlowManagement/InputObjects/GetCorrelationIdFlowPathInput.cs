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
    /// Input object to the Get correlation ID flow path orchestration
    /// </summary>
    public class GetCorrelationIdFlowPathInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the flow path whose Correlation Id flow path we want to know
        /// </summary>
        public String SequenceFlowPath { get; set; }
        #endregion

        #region Sync Members
        /// <summary>
        /// Invokes Get correlation ID flow path orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="GetCorrelationIdFlowPathOutput"/> with the Correlation ID flow path
        /// </returns>
        public GetCorrelationIdFlowPathOutput GetCorrelationIdFlowPathSync()
        {
            // A new client per call, the same as the other flow inputs.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // SequenceFlowPath is passed through unchanged. This operation and GetSequenceFlowPath
            // take each other's output form as their input, so the two can be used to convert a
            // path in either direction.
            return client.GetCorrelationIdFlowPath(this);
        }
        #endregion Sync
    }
}
