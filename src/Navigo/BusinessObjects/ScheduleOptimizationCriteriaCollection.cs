/*
 * A plain List subclass with no added members that holds items in insertion order rather than by
 * their Order property, and it accepts duplicates.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	using System.Collections.Generic;

	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessObjects.QueryObject;
	using Torvonix.Foundation.Common;
	using Torvonix.Foundation.Common.Base;
	using Torvonix.Foundation.Configuration;
	using Torvonix.Foundation.Security;

	public class ScheduleOptimizationCriteriaCollection : List<ScheduleOptimizationCriteria>
	{
	}
}
