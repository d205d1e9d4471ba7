namespace Torvonix.Navigo.BusinessObjects
{
	using System;

	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessObjects.Abstractions;
	using Torvonix.Foundation.BusinessObjects.QueryObject;
	using Torvonix.Foundation.Common;
	using Torvonix.Foundation.Common.Base;
	using Torvonix.Foundation.Configuration;
	using Torvonix.Foundation.ExtensionEngine;
	using Torvonix.Foundation.Security;
	using Torvonix.Navigo.BusinessObjects.Abstractions;

	/// <summary>
	/// StartTime and EndTime are non-nullable TimeSpans that default to zero, and nothing here
	/// checks how they are ordered.
	/// </summary>
	public class NonWorkingTime : EntityInstance
	{
		//Attributes

		public TimeSpan EndTime { get; set; }

		public TimeSpan StartTime { get; set; }
	}
}
