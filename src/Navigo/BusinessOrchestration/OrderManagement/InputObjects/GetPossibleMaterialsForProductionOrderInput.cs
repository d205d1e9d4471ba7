using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.InputObjects
{
    /// <summary>
    /// Input for listing materials that could be used on one production order; the nullable flags
    /// and filter are sent unchanged, so null means the caller left them unset.
    /// </summary>
    public class GetPossibleMaterialsForProductionOrderInput : BaseInput
    {
        /// <summary>
        /// Production Order entity object reference
        /// </summary>
        public ProductionOrder ProductionOrder { get; set; }

        /// <summary>
        /// Boolean field to determine if completed materials should be included on the possible materials list
        /// </summary>
        public bool? IncludeCompletedMaterials { get; set; }

        /// <summary>
        /// Boolean field to determine if assigned materials should be included on the possible materials list
        /// </summary>
        public bool? IncludeAssignedMaterials { get; set; }

        /// <summary>
        /// String value to filter the name of the possible materials
        /// </summary>
        public string MaterialNameFilter { get; set; }

        /// <summary>
        /// This method exists to avoid the proxy code generation, this way the consumer can use the proxy without needing to create the client object explicitly.
        /// </summary>                 
        public GetPossibleMaterialsForProductionOrderOutput GetPossibleMaterialsForProductionOrderSync()
        {
            // A new client is built for each call, so no client state is kept between calls.
            OrderManagementClient client = new OrderManagementClient();
            return client.GetPossibleMaterialsForProductionOrder(this);
        }
    }
}
