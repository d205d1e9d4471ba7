/*
 * Describes a facility with a default calendar, a Site, flags, and two relation lists:
 * ShippingFacilities, which links facility to facility, and a general CustomRelations collection.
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

	public class Facility : EntityInstance
	{
		//Attributes

		public Calendar DefaultCalendar { get; set; }

		/// <summary>
		/// Nullable, so a facility may have no display order at all.
		/// </summary>
		public System.Nullable<int> DisplayOrder { get; set; }

		public System.Nullable<bool> IsRemote { get; set; }

		public Site Site { get; set; }

		public System.Nullable<bool> TerminateOnShip { get; set; }

		public string Type { get; set; }

		//Relationships
		public ShippingFacilityCollection ShippingFacilities { get; set; }

		public EntityRelationCollection CustomRelations { get; set; }
	}
}
