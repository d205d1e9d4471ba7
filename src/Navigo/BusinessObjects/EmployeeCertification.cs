using System;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the EmployeeCertification entity relation.
    /// </summary>
    public class EmployeeCertification : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        #region Properties

        /// <summary>
        /// Gets or sets the certification date.
        /// </summary>
        public DateTime? CertificationDate { get; set; }

        /// <summary>
        /// Gets or sets the certification remark.
        /// </summary>
        public string CertificationRemark { get; set; }

        /// <summary>
        /// Gets or sets the certification target date.
        /// </summary>
        public DateTime? CertificationTargetDate { get; set; }

        /// <summary>
        /// Gets or sets the certified by.
        /// </summary>
        public string CertifiedBy { get; set; }

        /// <summary>
        /// Gets or sets the certified on.
        /// </summary>
        public DateTime? CertifiedOn { get; set; }

        /// <summary>
        /// Gets or sets the source entity.
        /// </summary>
        public Employee SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets the target entity.
        /// </summary>
        public Certification TargetEntity { get; set; }

        /// <summary>
        /// Gets or sets the system state.
        /// </summary>
        public EmployeeCertificationSystemState SystemState { get; set; }

        /// <summary>
        /// Gets or sets the grant type.
        /// </summary>
        public EmployeeCertificationGrantType? GrantType { get; set; }

        /// <summary>
        /// Gets or sets the valid to.
        /// </summary>
        public DateTime? ValidTo { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        public EmployeeCertificationStatus Status { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of EmployeeCertification objects.
    /// </summary>
    public class EmployeeCertificationCollection : System.Collections.Generic.List<EmployeeCertification>
    {
    }
}
