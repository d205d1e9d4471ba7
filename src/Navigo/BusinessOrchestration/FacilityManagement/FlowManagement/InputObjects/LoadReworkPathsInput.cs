using Torvonix.LightBusinessObjects.Infrastructure.DataServices;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Request body for LoadReworkPaths. LoadRecursive asks for every flow together with all of its
    /// flow steps.
    /// </summary>
    public partial class LoadReworkPathsInput
    {
        #region Properties

        /// <summary>
        /// Entity context
        /// </summary>
        public BaseBusinessEntity Entity { get; set; }

        /// <summary>
        /// Load all flows with all flow steps
        /// </summary>
        public bool LoadRecursive { get; set; }
        #endregion
    }
}
