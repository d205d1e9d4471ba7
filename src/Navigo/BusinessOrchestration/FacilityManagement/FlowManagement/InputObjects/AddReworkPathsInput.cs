using Torvonix.LightBusinessObjects.Infrastructure.DataServices;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Request body for AddReworkPaths; it carries one layout, while the output returns an array.
    /// </summary>
    public partial class AddReworkPathsInput
    {
                #region NewRework Layout
        /// <summary>
        /// New rework layout.
        /// </summary>
        public BaseBusinessEntity NewReworkLayout { get; set; }
        #endregion
    }
}
