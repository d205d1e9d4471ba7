using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the ShiftPlanRule entity relation.
    /// </summary>
    public class ShiftPlanRule : Torvonix.Foundation.BusinessObjects.EntityRelation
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
        public ShiftPlan SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets the target entity.
        /// </summary>
        public Rule TargetEntity { get; set; }

        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        public int? Order { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of ShiftPlanRule objects.
    /// </summary>
    public class ShiftPlanRuleCollection : System.Collections.Generic.List<ShiftPlanRule>
    {
    }
}
