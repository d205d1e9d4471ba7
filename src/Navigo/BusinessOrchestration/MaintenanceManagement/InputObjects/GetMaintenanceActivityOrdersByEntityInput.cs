using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
	/// <summary>
	/// <para>Contains a set of GetMaintenanceActivityOrdersByEntityInput.</para>
	/// </summary>
	public class GetMaintenanceActivityOrdersByEntityInput : Foundation.BusinessOrchestration.BaseInput
    {
		/// <summary>
		/// <para>Is To Filter By MaintenancePlanInstance OwnerRole.</para>
		///</summary>
		public bool? IsToFilterByMaintenancePlanInstanceOwnerRole { get; set; }

		/// <summary>
		/// <para>Start Date.</para>
		///</summary>
		public DateTime? StartDate { get; set; }

		/// <summary>
		/// <para>End Date.</para>
		///</summary>
		public DateTime? EndDate { get; set; }

		/// <summary>
		/// <para>Entity Type (object of type Torvonix.Foundation.BusinessObjects.Entity or Torvonix.Foundation.BusinessObjects.EntityType).</para>
		///</summary>
		public object Type { get; set; }

		/// <summary>
		/// <para>Gets Maintenance Activity Orders by entity.</para>
		/// </summary>
		/// <returns>A GetMaintenanceActivityOrdersByEntityOutput object.</returns>
		public Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetMaintenanceActivityOrdersByEntityOutput GetMaintenanceActivityOrdersByEntitySync()
        {
            //Create a new MaintenanceManagement orchestration proxy.
            MaintenanceManagementClient businessOrchestration = new MaintenanceManagementClient();

            //Return the output of the GetMaintenanceActivityOrdersByEntity orchestration.
            return businessOrchestration.GetMaintenanceActivityOrdersByEntity(this);
        }
    }
}
