using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// ProductionOrderTorvonixTimer relation N:N.
    /// </summary>
    public class ProductionOrderTorvonixTimer : EntityRelation
    {
        /// <summary>
        /// Gets or sets the source production order entity.
        /// </summary>
        /// <value>The source production order.</value>
        public ProductionOrder SourceEntity { get; set; }

        /// <summary>
        /// Gets or sets the timer target entity.
        /// </summary>
        /// <value>The target timer.</value>
        public TorvonixTimer TargetEntity { get; set; }
    }
}
