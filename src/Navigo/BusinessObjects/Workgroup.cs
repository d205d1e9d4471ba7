/*
 * Holds a workgroup's owner role and its ShiftPlan reference. ShiftPlan.WorkgroupCollection is the
 * reverse side and is not updated from here.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessObjects.QueryObject;
	using Torvonix.Foundation.Common;
	using Torvonix.Foundation.Common.Base;
	using Torvonix.Foundation.Configuration;
	using Torvonix.Foundation.Security;

	public class Workgroup : EntityInstance
	{
		//Attributes

		public string MainStateModelStateReason { get; set; }

		public Role OwnerRole { get; set; }

		//Relationships
		public ShiftPlan ShiftPlan { get; set; }
	}
}
