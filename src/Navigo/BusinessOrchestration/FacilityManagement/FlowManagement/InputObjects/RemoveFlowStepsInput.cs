using Torvonix.LightBusinessObjects.Infrastructure.DataServices;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Request body for RemoveFlowSteps. The steps named in StepsToRemove belong to the flow given
    /// in Flow.
    /// </summary>
    public class RemoveFlowStepsInput
    {
        #region Properties
        /// <summary>
        /// Metadata with Source Flow Data
        /// </summary>
        public BaseBusinessEntity Flow { get; set; }

        /// <summary>
        /// Metadata with Flow Steps to Remove
        /// </summary>
        public BaseBusinessEntity[] StepsToRemove { get; set; }

        /// <summary>
        /// Indicates if steps are to be removed with force
        /// </summary>
        public bool ForceDelete { get; set; }

        #endregion
    }
}
