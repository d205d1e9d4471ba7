/*
 * Groups shift entries for a Calendar with a stored shift count, start time and total working
 * hours. NumberOfShifts and TotalWorkingHours are not derived from ShiftsCollection, so they can
 * disagree with it.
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

	public class ShiftDefinition : EntityInstance
	{
		//Attributes

		public Calendar Calendar { get; set; }

		public System.Nullable<int> NumberOfShifts { get; set; }

		public System.Nullable<TimeSpan> StartTime { get; set; }

		public decimal TotalWorkingHours { get; set; }

		//Children

		public ShiftDefinitionShiftCollection ShiftsCollection { get; set; }
	}
}
