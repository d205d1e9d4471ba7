/*
 * Ties one sorting rule and its direction to a Schedule with a nullable Order, and nothing here
 * sorts by Order, so readers must order the rules themselves and handle null.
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

	public class ScheduleSortRule : EntityInstance
	{
		//Attributes

		public string MainStateModelStateReason { get; set; }

		public Schedule Schedule { get; set; }

		public System.Nullable<int> Order { get; set; }

		public ScheduleSortingRule SortRule { get; set; }

		public RuleSortingDirection SortDirection { get; set; }
	}
}
