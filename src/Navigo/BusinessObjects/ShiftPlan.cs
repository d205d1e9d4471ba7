/*
 * Holds a shift plan's calendar, type, owner role and a child collection of Workgroups. Workgroup
 * also points back to a ShiftPlan, and nothing here keeps the two sides in step.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	using System;

	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessObjects.QueryObject;
	using Torvonix.Foundation.Common;
	using Torvonix.Foundation.Common.Base;
	using Torvonix.Foundation.Configuration;
	using Torvonix.Foundation.Security;

	public class ShiftPlan : EntityInstance
	{
		//Attributes

		public string MainStateModelStateReason { get; set; }

		public Calendar Calendar { get; set; }

		public string Type { get; set; }

		public Role OwnerRole { get; set; }

		//Children
		public WorkgroupCollection WorkgroupCollection { get; set; }
	}
}
