/*
 * Result type extending BaseOutput that carries one Product, not a Container, for the sub-product
 * add operation.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects
{
    public class AddProductSubProductsOutput : BaseOutput
    {
        /// <summary>
        /// Plain auto-property; null until set.
        /// </summary>
        public Product Product
        {
            get;
            set;
        }
    }
}
