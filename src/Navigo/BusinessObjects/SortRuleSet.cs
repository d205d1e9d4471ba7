/*
 * Holds a sort rule set's scope, type and child rule collection as plain auto-properties, with no
 * ordering of the rules and no validation of the scope.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessObjects.QueryObject;
	using Torvonix.Foundation.Common;
	using Torvonix.Foundation.Common.Base;
	using Torvonix.Foundation.Configuration;
	using Torvonix.Foundation.Security;

	public class SortRuleSet : EntityInstance
	{
		//Attributes

		public SortRuleSetScope Scope { get; set; }

		public string Type { get; set; }

		//Children
		public SortRuleSetRuleCollection SortRuleSetRules { get; set; }
	}
}
