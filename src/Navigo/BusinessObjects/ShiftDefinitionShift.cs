/*
 * Describes one shift entry with its number, code, display colours, start and end times, overtime
 * factor, team pattern, total hours and a list of non-working times.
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

	public class ShiftDefinitionShift : EntityInstance
	{
		//Attributes

		public string BackgroundColor { get; set; }

		public string Code { get; set; }

		public string ForegroundColor { get; set; }

		/// <summary>
		/// Start and end are nullable with no ordering check, and TotalWorkingHours is stored
		/// rather than computed from them.
		/// </summary>
		public System.Nullable<TimeSpan> EndTime { get; set; }

		public double OvertimeCostFactor { get; set; }

		public System.Nullable<int> ShiftNumber { get; set; }

		public System.Nullable<TimeSpan> StartTime { get; set; }

		public string TeamPattern { get; set; }

		public decimal TotalWorkingHours { get; set; }

		//Children

		public NonWorkingTimeCollection NonWorkingTimeCollection { get; set; }
	}
}
