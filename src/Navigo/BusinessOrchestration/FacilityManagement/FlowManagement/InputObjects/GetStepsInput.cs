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
    /// Input object to the get steps orchestration
    /// </summary>
    public class GetStepsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the filters that we want to apply to our results.
        /// </summary>
        public FilterCollection Filters { get; set; }
        #endregion

        #region Session Members

        /// <summary>
        /// Invokes get steps orchestration synchronously.
        /// </summary>
        /// <returns>
        /// <see cref="GetStepsOutput"/> with the steps objects
        /// </returns>
        public GetStepsOutput GetStepsSync()
        {
            // A new client per call.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            // Filters is sent as given. A null or empty filter collection is not replaced locally,
            // so what gets returned in that case is up to the service.
            return client.GetSteps(this);
        }

        #endregion Session
    }
}
