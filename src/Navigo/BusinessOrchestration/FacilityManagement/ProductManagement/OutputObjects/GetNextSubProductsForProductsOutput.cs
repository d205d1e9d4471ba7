using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects
{
    /// <summary>
    /// Result holder for GetNextSubProductsForProducts. Each input product becomes a key, so
    /// lookups depend on how Product defines equality and hashing.
    /// </summary>
    public class GetNextSubProductsForProductsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets Next Sub-Products By Product
        /// </summary>
        public Dictionary<Product, SubProductCollection> NextSubProductsByProduct { get; set; }
    }
}
