using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the ResourceEmployee entity relation.
    /// </summary>
    public class ResourceEmployee : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        /// <summary>
        /// Gets or sets the source entity.
        /// </summary>
        public Resource SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets the target entity.
        /// </summary>
        public Employee TargetEntity { get; set; }

        /// <summary>
        /// Gets or sets the certification.
        /// </summary>
        public Certification Certification { get; set; }

        /// <summary>
        /// Gets or sets the exclusive.
        /// </summary>
        public bool? Exclusive { get; set; }

        /// <summary>
        /// Gets or sets the automatic end date.
        /// </summary>
        public DateTime? AutomaticEndDate { get; set; }
    }

    /// <summary>
    /// Represents a collection of ResourceEmployee objects.
    /// </summary>
    public class ResourceEmployeeCollection : System.Collections.Generic.List<ResourceEmployee>
    {
    }
}
