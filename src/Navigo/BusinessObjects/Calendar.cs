/*
 * Describes a calendar through plain auto-properties: a working flag, shift definition and
 * nullable overtime factor for each weekday, week and year start values, and a CalendarDays child
 * collection. Nothing here fills CalendarDays or checks the values against each other.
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

	public class Calendar : EntityInstance
	{
		//Attributes

		public System.Nullable<TimeSpan> DayStartTime { get; set; }

		/// <summary>
		/// Each weekday has its own separate flag, shift definition and factor rather than an
		/// indexed entry, so code that loops over weekdays must pick each day's three properties by
		/// name.
		/// </summary>
		public bool DefaultFridayIsWorkingDay { get; set; }

		public ShiftDefinition DefaultFridayShiftDefinition { get; set; }

		public System.Nullable<double> DefaultFridayOvertimeFactor { get; set; }

		public bool DefaultMondayIsWorkingDay { get; set; }

		public System.Nullable<double> DefaultMondayOvertimeFactor { get; set; }

		public ShiftDefinition DefaultMondayShiftDefinition { get; set; }

		public bool DefaultSaturdayIsWorkingDay { get; set; }

		public System.Nullable<double> DefaultSaturdayOvertimeFactor { get; set; }

		public ShiftDefinition DefaultSaturdayShiftDefinition { get; set; }

		public bool DefaultSundayIsWorkingDay { get; set; }

		public System.Nullable<double> DefaultSundayOvertimeFactor { get; set; }

		public ShiftDefinition DefaultSundayShiftDefinition { get; set; }

		public bool DefaultThursdayIsWorkingDay { get; set; }

		public System.Nullable<double> DefaultThursdayOvertimeFactor { get; set; }

		public ShiftDefinition DefaultThursdayShiftDefinition { get; set; }

		public bool DefaultTuesdayIsWorkingDay { get; set; }

		public System.Nullable<double> DefaultTuesdayOvertimeFactor { get; set; }

		public ShiftDefinition DefaultTuesdayShiftDefinition { get; set; }

		public bool DefaultWednesdayIsWorkingDay { get; set; }

		public System.Nullable<double> DefaultWednesdayOvertimeFactor { get; set; }

		public ShiftDefinition DefaultWednesdayShiftDefinition { get; set; }

		public System.Nullable<bool> IsReportingDimension { get; set; }

		public System.Nullable<bool> StartsAtPreviousDay { get; set; }

		public System.Nullable<WeekDay> WeekStartDay { get; set; }

		/// <summary>
		/// YearStartDay and YearStartMonth are independent nullable ints with no range check, so an
		/// impossible pair such as day 31 with month 2 can be stored.
		/// </summary>
		public System.Nullable<int> YearStartDay { get; set; }

		public System.Nullable<int> YearStartMonth { get; set; }

		/// <summary>
		/// A plain int rather than nullable like most settings here, so an unset value reads as 0,
		/// not null.
		/// </summary>
		public int ShiftClockInEarlyStart { get; set; }

		public string TimeZone { get; set; }

		//Children

		public CalendarDayCollection CalendarDays { get; set; }
	}
}
