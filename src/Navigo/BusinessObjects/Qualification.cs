using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Security;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the Qualification entity.
    /// </summary>
    public class Qualification : EntityInstance
    {
        /// <summary>
        /// Gets or sets the MainStateModelStateReason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the valid for scale.
        /// </summary>
        public TimeDueScale? ValidForScale { get; set; }

        /// <summary>
        /// Gets or sets the valid for duration.
        /// </summary>
        public int? ValidForDuration { get; set; }

        /// <summary>
        /// Gets or sets the grace period scale.
        /// </summary>
        public TimeDueScale? GracePeriodScale { get; set; }

        /// <summary>
        /// Gets or sets the grace period duration.
        /// </summary>
        public int? GracePeriodDuration { get; set; }

        /// <summary>
        /// Gets or sets the default qualification reason.
        /// </summary>
        public string DefaultQualificationReason { get; set; }

        /// <summary>
        /// Gets or sets the allow validity overrides.
        /// </summary>
        public bool? AllowValidityOverrides { get; set; }

        /// <summary>
        /// Gets or sets the owner role.
        /// </summary>
        public Role OwnerRole { get; set; }

        /// <summary>
        /// Gets or sets the is manager assign allowed.
        /// </summary>
        public bool? IsManagerAssignAllowed { get; set; }

        /// <summary>
        /// Gets or sets the is self assign allowed.
        /// </summary>
        public bool? IsSelfAssignAllowed { get; set; }

        /// <summary>
        /// Gets or sets the employee qualification collection.
        /// </summary>
        public EmployeeQualificationCollection EmployeeQualificationCollection { get; set; }

        /// <summary>
        /// Gets or sets the certification required qualification collection.
        /// </summary>
        public CertificationRequiredQualificationCollection CertificationRequiredQualificationCollection { get; set; }

    }


    /// <summary>
    /// Represents a collection of Qualification objects.
    /// </summary>
    public class QualificationCollection : System.Collections.Generic.List<Qualification>
    {
    }
}
