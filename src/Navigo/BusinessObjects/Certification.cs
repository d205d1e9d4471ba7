/*
 * Holds a certification's settings: validity as a nullable scale and duration pair, an owner role,
 * notification and grant flags, and child collections of employee certifications and required
 * qualifications.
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

	public class Certification : EntityInstance
	{
		//Attributes

		public string Type { get; set; }

		/// <summary>
		/// ValidForScale and ValidForDuration are separate nullable values with nothing tying them
		/// together, so either can be set without the other, and readers must handle that case.
		/// </summary>
		public System.Nullable<TimeDueScale> ValidForScale { get; set; }

		public System.Nullable<int> ValidForDuration { get; set; }

		public Role OwnerRole { get; set; }

		public string DistributionList { get; set; }

		public System.Nullable<bool> NotifyChanges { get; set; }

		public System.Nullable<bool> NotifyUsers { get; set; }

		public System.Nullable<bool> IsManagerGrantAllowed { get; set; }

		public System.Nullable<bool> IsSelfGrantAllowed { get; set; }

		public System.Nullable<bool> AllowValidityOverrides { get; set; }

		public System.Nullable<bool> AllowManualGrants { get; set; }

		//Children

		public EmployeeCertificationCollection EmployeeCertificationCollection { get; set; }

		public CertificationRequiredQualificationCollection CertificationRequiredQualificationCollection { get; set; }
	}
}
