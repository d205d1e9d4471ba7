using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.MobileManagementNavigo.OutputObjects
{
    /// <summary>
    /// Data shown by mobile dashboard widgets for one resource.
    /// </summary>
    public class GetWidgetsDataOutput : BaseOutput
    {
        /// <summary>
        /// Collection of KPI per time scale Entity Objects
        /// </summary>
        public KPICollectionPerTimeScale KPIs { get; set; }

        /// <summary>
        /// Dictionary with string associated with materials
        /// </summary>
        public Dictionary<MaterialSystemState, string> MaterialsInformation { get; set; }

        /// <summary>
        /// Information of Resource with the operational information
        /// </summary>
        public string ResourceBasicInformation { get; set; }
    }
}
