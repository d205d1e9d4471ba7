/*
 * Holds the start and end TimeSpan of a non-working period as plain values, with no check that the
 * start comes before the end.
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

	public class NonWorkingTime : EntityInstance
	{
		//Attributes

		public TimeSpan EndTime { get; set; }

		public TimeSpan StartTime { get; set; }
	}
}
