using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects
{
    /// <summary>
    /// Output for GetProductParameters method
    /// </summary>
    public class GetProductParametersOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the ProductParameters
        /// </summary>
        public ParameterSourceCollection ProductParameters { get; set; }
    }
}
