/*
 * Holds an area's settings as plain auto-properties on an EntityInstance subclass, linking it to a
 * Calendar, a Facility and a Schedule, with no checks on any value.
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

	public class Area : EntityInstance
	{
		//Attributes

		public Calendar Calendar { get; set; }

		public string CostCenter { get; set; }

		/// <summary>
		/// Nullable, so an area may have no display order, and code that sorts areas by it must
		/// handle null.
		/// </summary>
		public System.Nullable<int> DisplayOrder { get; set; }

		public bool EnableShiftLogbook { get; set; }

		public Facility Facility { get; set; }

		public string Type { get; set; }

		public Schedule Schedule { get; set; }

		public string ShiftLogbookDistributionList { get; set; }

		public int HoldCount { get; set; }
	}
}
