using Torvonix.LightBusinessObjects.Infrastructure.DataServices;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects
{
    /// <summary>
    /// Maps each flow to its rework layouts; the LoadRecursive input flag decides how much is
    /// loaded.
    /// </summary>
    public partial class LoadReworkPathsOutput
    {
        #region Properties

        /// <summary>
        /// Collection of flows with rework layouts
        /// </summary>
        public Dictionary<BaseBusinessEntity, BaseBusinessEntity[]> Layouts { get; set; }
        #endregion
    }
}
