using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the FutureActionSplitMaterial entity.
    /// </summary>
    public class FutureActionSplitMaterial : EntityInstance
    {

        /// <summary>
        /// Gets or sets the main state model state reason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the Future Action.
        /// </summary>
        public FutureAction FutureAction { get; set; }

        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        public int? Order { get; set; }

        /// <summary>
        /// Gets or sets the Material name.
        /// </summary>
        public string MaterialName { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Gets or sets the percentage.
        /// </summary>
        public decimal? Percentage { get; set; }

        /// <summary>
        /// Gets or sets the sub materials.
        /// </summary>
        public string SubMaterials { get; set; }

        /// <summary>
        /// Gets or sets the partition.
        /// </summary>
        public int? Partition { get; set; }
    }

    /// <summary>
    /// Represents a collection of SplitMaterial.
    /// </summary>
    public class FutureActionSplitMaterialCollection : System.Collections.Generic.List<FutureActionSplitMaterial>
    {
    }
}
