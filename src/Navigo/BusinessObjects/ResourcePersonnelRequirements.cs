using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the ResourcePersonnelRequirements entity relation.
    /// </summary>
    public class ResourcePersonnelRequirements : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        /// <summary>
        /// Gets or sets the source entity.
        /// </summary>
        public Resource SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets the target entity.
        /// </summary>
        public Certification TargetEntity { get; set; }

        /// <summary>
        /// Gets or sets the exclusive.
        /// </summary>
        public bool? Exclusive { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        public int? Quantity { get; set; }
        /// <summary>
        /// Gets or sets the allocation.
        /// </summary>
        public decimal? Allocation { get; set; }

        /// <summary>
        /// Gets or sets the allocation type.
        /// </summary>
        public AllocationType AllocationType { get; set; }
    }

    /// <summary>
    /// Represents a collection of ResourcePersonnelRequirements objects.
    /// </summary>
    public class ResourcePersonnelRequirementsCollection : System.Collections.Generic.List<ResourcePersonnelRequirements>
    {
    }
}
