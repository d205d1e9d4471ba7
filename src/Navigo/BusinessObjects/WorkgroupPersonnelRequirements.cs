using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the WorkgroupPersonnelRequirements entity relation.
    /// </summary>
    public class WorkgroupPersonnelRequirements : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        /// <summary>
        /// Gets or sets the source entity.
        /// </summary>
        public Workgroup SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets the target entity.
        /// </summary>
        public Certification TargetEntity { get; set; }
        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        public int? Quantity { get; set; }
    }

    /// <summary>
    /// Represents a collection of WorkgroupPersonnelRequirements objects.
    /// </summary>
    public class WorkgroupPersonnelRequirementsCollection : System.Collections.Generic.List<WorkgroupPersonnelRequirements>
    {
    }
}
