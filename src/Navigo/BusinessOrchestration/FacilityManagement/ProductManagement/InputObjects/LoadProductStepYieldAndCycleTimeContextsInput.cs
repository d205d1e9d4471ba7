using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Input for LoadProductStepYieldAndCycleTimeContexts method
    /// </summary>
    public class LoadProductStepYieldAndCycleTimeContextsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Gets or Sets the Filter Collection
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Load ProductStepYieldAndCycleTime
        /// </summary>
        /// <returns>LoadProductStepYieldAndCycleTimeContextsOutput</returns>
        public LoadProductStepYieldAndCycleTimeContextsOutput LoadStepProductYieldAndCycleTimeContextsSync()
        {
            // A new proxy client is created per call and not closed. The proxy operation name puts
            // Step before Product, unlike this class's own name, so it must be matched exactly
            // when renaming.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Blocks until the service answers, and faults reach the caller uncaught.
            return productManagementClient.LoadStepProductYieldAndCycleTimeContexts(this);
        }
    }
}
