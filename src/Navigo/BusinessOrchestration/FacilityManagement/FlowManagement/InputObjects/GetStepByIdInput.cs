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
    /// Input object to the get step by id orchestration
    /// </summary>
    public class GetStepByIdInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the id to load
        /// </summary>
        public Int64 Id { get; set; }
        #endregion

        #region Session Members

        /// <summary>
        /// Invokes get step by id orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="GetStepByIdOutput"/> with the step object
        /// </returns>
        public GetStepByIdOutput GetStepByIdSync()
        {
            // A new client per call.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // Id is an Int64 that defaults to zero when not set. That zero is sent as is, with no
            // local check before the blocking request.
            return client.GetStepById(this);
        }
        #endregion Session
    }
}
