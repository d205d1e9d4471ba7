/*
 * Records one calendar day with its fiscal period numbers, working flag, overtime factor, shift
 * definition and child shift entries, all stored as given rather than derived from Day.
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

	public class CalendarDay : EntityInstance
	{
		//Attributes

		public System.Nullable<DateTime> Day { get; set; }

		public System.Nullable<int> FiscalMonth { get; set; }

		public System.Nullable<int> FiscalQuarter { get; set; }

		public System.Nullable<int> FiscalWeek { get; set; }

		public System.Nullable<int> FiscalYear { get; set; }

		public bool IsWorkingDay { get; set; }

		/// <summary>
		/// Non-nullable, so a new instance starts at 0 until it is set.
		/// </summary>
		public double OvertimeCostFactor { get; set; }

		public ShiftDefinition ShiftDefinition { get; set; }

		//Children
		public CalendarDayShiftDefinitionShiftCollection CalendarDaysShiftDefinitionShifts { get; set; }
	}
}
