/*
 * An EntityRelation whose source and target are both Facility, so one instance links two
 * facilities, and Facility.ShippingFacilities holds these links.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessObjects.QueryObject;
	using Torvonix.Foundation.Common;
	using Torvonix.Foundation.Common.Base;
	using Torvonix.Foundation.Configuration;
	using Torvonix.Foundation.Security;

	public class ShippingFacility : EntityRelation
	{
		//Relationships

		public Facility SourceEntity { get; set; }

		public Facility TargetEntity { get; set; }
	}
}
