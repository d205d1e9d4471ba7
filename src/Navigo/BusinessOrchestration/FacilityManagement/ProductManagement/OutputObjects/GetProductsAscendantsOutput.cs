using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects
{
    /// <summary>
    /// Output for GetProductsAscendants
    /// </summary>
    public class GetProductsAscendantsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the Ascendants
        /// </summary>
        public Dictionary<Product, ProductCollection> Ascendants { get; set; }

    }
}
