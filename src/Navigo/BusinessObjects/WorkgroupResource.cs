using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the WorkgroupResource entity relation.
    /// </summary>
    public class WorkgroupResource : Torvonix.Foundation.BusinessObjects.EntityRelation
    {
        #region Properties

        /// <summary>
        /// Gets or sets the main state model id.
        /// </summary>
        public long? MainStateModelId { get; set; }

        /// <summary>
        /// Gets or sets the main state model state id.
        /// </summary>
        public long? MainStateModelStateId { get; set; }

        /// <summary>
        /// Gets or sets the main state model state reason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the source entity.
        /// </summary>
        public Workgroup SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets the target entity.
        /// </summary>
        public Resource TargetEntity { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of WorkgroupResource objects.
    /// </summary>
    public class WorkgroupResourceCollection : System.Collections.Generic.List<WorkgroupResource>
    {
    }
}
