/*
 * Output of a load of product group recipe contexts: it adds the ProductGroup to what BaseOutput
 * carries.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;


namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects
{
    public class LoadProductGroupRecipeContextsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the ProductGroup
        /// </summary>
        public ProductGroup ProductGroup { get; set; }
    }
}
