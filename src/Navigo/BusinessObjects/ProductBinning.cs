using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Product Binning class.
    /// </summary>
    public class ProductBinning : EntityRelation
    {
        /// <summary>
        /// Gets or sets bin group.
        /// </summary>
        public string BinGroup { get; set; }

        /// <summary>
        /// Gets or sets bin number.
        /// </summary>
        public int? BinNumber { get; set; }

        /// <summary>
        /// Gets or sets bin type.
        /// </summary>
        public BinType? BinType { get; set; }

        /// <summary>
        /// Gets or sets loss Reason.
        /// </summary>
        public Reason LossReason { get; set; }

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
    }
}
