using System;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Sub Product class, that holds the information about products that are related to each other.
    /// </summary>
    public class SubProduct : EntityRelation
    {
        /// <summary>
        /// Gets or sets the facility.
        /// </summary>
        /// <value>
        /// The facility.
        /// </value>
        public Facility Facility { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is change automatic.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is change automatic; otherwise, <c>false</c>.
        /// </value>
        public bool? IsChangeAutomatic { get; set; }

        /// <summary>
        /// Gets or sets product change description.
        /// </summary>
        /// <value>
        /// The product change description.
        /// </value>
        public string ProductChangeDescription { get; set; }

        /// <summary>
        /// Gets or sets the source entity.
        /// </summary>
        /// <value>
        /// The source entity.
        /// </value>
        public Product SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets the step.
        /// </summary>
        /// <value>
        /// The step.
        /// </value>
        public Step Step { get; set; }

        /// <summary>
        /// Gets or sets the target entity.
        /// </summary>
        /// <value>
        /// The target entity.
        /// </value>
        public Product TargetEntity { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public string Type { get; set; }
    }
}
