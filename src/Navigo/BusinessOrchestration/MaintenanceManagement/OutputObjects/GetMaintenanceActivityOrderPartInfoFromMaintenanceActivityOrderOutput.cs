using System.Collections.Generic;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of GetMaintenanceActivityOrderPartInfoFromMaintenanceActivityOrderOutput.</para>
	/// </summary>
	public class GetMaintenanceActivityOrderPartInfoFromMaintenanceActivityOrderOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Gets or sets whole maintenance material information.</para>
        /// </summary>
        public Dictionary<MaintenanceActivityOrderPart, MaintenanceActivityOrderPartMaterialCollection> MaintenanceActivityOrderInfo { get; set; }

        /// <summary>
        /// <para>Gets or sets whole maintenance material substitutes.</para>
        /// </summary>
        public Dictionary<MaintenanceActivityOrderPart, BOMProductCollection> SubstitutesList { get; set; }
    }
}
