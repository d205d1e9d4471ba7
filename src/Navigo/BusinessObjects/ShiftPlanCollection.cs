namespace Torvonix.Navigo.BusinessObjects
{
	using System.Collections.Generic;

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
	/// A plain List subclass, adding no behaviour and no uniqueness rule.
	/// </summary>
	public class ShiftPlanCollection : List<ShiftPlan>
	{
	}
}
