using Torvonix.LightBusinessObjects.Infrastructure.DataServices;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Request body for UpdateReworkPaths; the changed layouts come back in
    /// UpdateReworkPathsOutput.
    /// </summary>
    public partial class UpdateReworkPathsInput
    { 
        #region Properties

        /// <summary>
        /// Collection of rework layouts to update
        /// </summary>
        public BaseBusinessEntity[] ReworkLayouts { get; set; }

        #endregion
    }
}
