using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Class used as a parameter to the BulkChangeProductAndQuantity service.
    /// </summary>
    public class ProductionOrderProductAndQuantityChange
    {
        /// <summary>
        /// New Primary Product.
        /// </summary>
        public Product NewProduct { get; set; }

        /// <summary>
        /// New Product Quantity to set.
        /// </summary>
        public Decimal? NewQuantity { get; set; }
    }
}
