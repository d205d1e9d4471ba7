/*
 * Sends a step history request synchronously through the flow management proxy client and returns
 * its output. The class declares no properties of its own, so any request data comes only from
 * members inherited from BaseInput.
 */
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to get StepHistory and respective Statistics
    /// </summary>
    public class GetStepHistoryInput : BaseInput
    {
        #region Method

        /// <summary>
        /// Sync Method.
        /// </summary>
        /// <returns>GetStepHistoryOutput</returns>
        public GetStepHistoryOutput GetStepHistorySync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            // The instance itself is passed as the request, and the client's output is returned
            // without change.
            return client.GetStepHistory(this);
        }

        #endregion Method
    }
}
