using Torvonix.LightBusinessObjects.Infrastructure.DataServices;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects
{
    /// <summary>
    /// Layouts as they stand after UpdateReworkPaths, returned by the service.
    /// </summary>
    public partial class UpdateReworkPathsOutput
    {
        #region Properties
        /// <summary>
        /// List of updated rework layout
        /// </summary>
        public BaseBusinessEntity[] UpdatedReworkLayouts { get; set; }
        #endregion
    }
}
