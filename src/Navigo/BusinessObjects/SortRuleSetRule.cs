using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// SortRuleSetRule relation N:N.
    /// </summary>
    public class SortRuleSetRule : EntityRelation
    {
        /// <summary>
        /// Gets or sets Order of the sorting mechanism.
        /// </summary>
        public int? Order { get; set; }

        /// <summary>
        /// Gets or sets Specifies if the items on the target rule must be sorted in ascending or descending order.
        /// </summary>
        public RuleSortingDirection? SortingDirection { get; set; }

        /// <summary>
        /// Gets or sets Source entity.
        /// </summary>
        public SortRuleSet SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets Target entity.
        /// </summary>
        public Rule TargetEntity { get; set; }
    }
}
