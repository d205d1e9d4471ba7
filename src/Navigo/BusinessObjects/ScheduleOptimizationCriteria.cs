/*
 * Links one optimization criterion to a Schedule with a nullable Order and Weight and a text
 * description, so code that sorts or weights criteria must handle missing values.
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

	public class ScheduleOptimizationCriteria : EntityInstance
	{
		//Attributes

		public string MainStateModelStateReason { get; set; }

		public Schedule Schedule { get; set; }

		public System.Nullable<int> Order { get; set; }

		public ScheduleCriteria Criteria { get; set; }

		public System.Nullable<int> Weight { get; set; }

		public string CriteriaDescription { get; set; }
	}
}
