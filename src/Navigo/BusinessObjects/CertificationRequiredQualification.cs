using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the CertificationRequiredQualification entity relation.
    /// </summary>
    public class CertificationRequiredQualification : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        #region Properties

        /// <summary>
        /// Gets or sets the source entity.
        /// </summary>
        public Certification SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets the target entity.
        /// </summary>
        public Qualification TargetEntity { get; set; }

        /// <summary>
        /// Gets or sets the minimum proficiency.
        /// </summary>
        public string MinimumProficiency { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of CertificationRequiredQualification objects.
    /// </summary>
    public class CertificationRequiredQualificationCollection : System.Collections.Generic.List<CertificationRequiredQualification>
    {
    }
}
