/*
 * A List<ShiftDefinition> subclass with no added members, so ordering, duplicates and nulls follow
 * List<T> rules.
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

	public class ShiftDefinitionCollection : List<ShiftDefinition>
	{
	}
}
