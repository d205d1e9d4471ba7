using Torvonix.LightBusinessObjects.Infrastructure.DataServices;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Request body for RemoveReworkPaths. The output has no members, so nothing comes back on
    /// success.
    /// </summary>
    public partial class RemoveReworkPathsInput
    {
        #region Properties

        /// <summary>
        /// Collection of rework paths to remove
        /// </summary>
        public BaseBusinessEntity[] ReworkPathsToRemove { get; set; }

        #endregion
    }
}
