/*
 * Describes an employee through references to area, calendar, team, workgroup, user and manager,
 * plus clock-in settings and cost data. Manager and Subordinates are separate properties that
 * nothing here keeps consistent.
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

	public class Employee : EntityInstance
	{
		//Attributes

		public string MainStateModelStateReason { get; set; }

		public Area Area { get; set; }

		public bool AutomaticClockOutAtEndOfShift { get; set; }

		public Calendar Calendar { get; set; }

		public System.Nullable<ClockedState> ClockedState { get; set; }

		public string CostCenter { get; set; }

		public System.Nullable<decimal> CostPerHour { get; set; }

		/// <summary>
		/// Typed as Certification despite its name, so it holds a Certification record.
		/// </summary>
		public Certification Position { get; set; }

		public string EmployeeNumber { get; set; }

		public bool EnableAutomaticClockIn { get; set; }

		public System.Nullable<DateTime> LastClockInDate { get; set; }

		/// <summary>
		/// Refers to another Employee, and nothing here stops a chain of managers from looping back
		/// on itself.
		/// </summary>
		public Employee Manager { get; set; }

		public bool RequireClockIn { get; set; }

		public Team Team { get; set; }

		public string Type { get; set; }

		public User User { get; set; }

		public Workgroup Workgroup { get; set; }

		//Relationships
		public EmployeeCollection Subordinates { get; set; }
	}
}
