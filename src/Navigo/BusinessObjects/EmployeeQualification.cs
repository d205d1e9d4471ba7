using System;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the employee qualification entity.
    /// </summary>
    public class EmployeeQualification : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        #region Properties

        /// <summary>
        /// Gets or sets the source entity.
        /// </summary>
        public Employee SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets the target entity.
        /// </summary>
        public Qualification TargetEntity { get; set; }

        /// <summary>
        /// Gets or sets the qualification date.
        /// </summary>
        public DateTime? QualificationDate { get; set; }

        /// <summary>
        /// Gets or sets the reason.
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// Gets or sets the remark.
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// Gets or sets the proficiency.
        /// </summary>
        public string Proficiency { get; set; }

        /// <summary>
        /// Gets or sets the evidence.
        /// </summary>
        public string Evidence { get; set; }

        /// <summary>
        /// Gets or sets the valid to.
        /// </summary>
        public DateTime? ValidTo { get; set; }

        /// <summary>
        /// Gets or sets the system state.
        /// </summary>
        public EmployeeQualificationSystemState? SystemState { get; set; }

        /// <summary>
        /// Gets or sets the qualified by.
        /// </summary>
        public string QualifiedBy { get; set; }

        /// <summary>
        /// Gets or sets the qualified on.
        /// </summary>
        public DateTime? QualifiedOn { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of employee qualification objects.
    /// </summary>
    public class EmployeeQualificationCollection : System.Collections.Generic.List<EmployeeQualification>
    {
    }
}
