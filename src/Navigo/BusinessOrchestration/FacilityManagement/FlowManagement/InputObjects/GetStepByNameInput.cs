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
    /// Input object to the get step by name orchestration
    /// </summary>
    public class GetStepByNameInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the name to load
        /// </summary>
        public String Name { get; set; }
        #endregion

        #region Session Members

        /// <summary>
        /// Invokes get step by name orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="GetStepByNameOutput"/> with the step object
        /// </returns>
        public GetStepByNameOutput GetStepByNameSync()
        {
            // A new client per call.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // Name is sent unchanged, so casing and whitespace are left for the service to
            // interpret. A null or empty Name is not stopped here.
            return client.GetStepByName(this);
        }
        #endregion Session
    }
}
