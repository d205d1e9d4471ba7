/*
 * Holds a team's calendar and code along with a state reason string, all as plain auto-properties
 * with no checks on their values.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessObjects.QueryObject;
	using Torvonix.Foundation.Common;
	using Torvonix.Foundation.Common.Base;
	using Torvonix.Foundation.Configuration;
	using Torvonix.Foundation.Security;

	public class Team : EntityInstance
	{
		//Attributes

		public string MainStateModelStateReason { get; set; }

		public Calendar Calendar { get; set; }

		public string Code { get; set; }
	}
}
