using Torvonix.LightBusinessObjects.Infrastructure.DataServices;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects
{
    /// <summary>
    /// Layouts created by AddReworkPaths, as returned by the service.
    /// </summary>
    public partial class AddReworkPathsOutput
    {
        #region Properties
        /// <summary>
        /// New rework layouts objects
        /// </summary>
        public BaseBusinessEntity[] NewRework { get; set; }
        #endregion
    }
}
