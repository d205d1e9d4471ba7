using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the ChangeMaterialsProductionOrderInput
    /// </summary>
    public class ChangeMaterialsProductionOrderInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the MaterialProductionOrders
        /// </summary>
        public Dictionary<Material, ProductionOrder> MaterialProductionOrders { get; set; }

        /// <summary>
        /// Gets or sets the IsToCopyOrderPriority
        /// </summary>
        public bool IsToCopyOrderPriority { get; set; }

        /// <summary>
        /// Gets or sets the IsToCopyOrderPlannedEndDate
        /// </summary>
        public bool IsToCopyOrderPlannedEndDate { get; set; }

        /// <summary>
        /// Gets or sets the AssignChilds
        /// </summary>
        public bool AssignChilds { get; set; }

        /// <summary>
        /// Gets or sets the IsToAccountToOldProductionOrderQuantity
        /// </summary>
        public bool? IsToAccountToOldProductionOrderQuantity { get; set; }

        /// <summary>
        /// Gets or sets the IsToAccountToNewProductionOrderQuantity
        /// </summary>
        public bool? IsToAccountToNewProductionOrderQuantity { get; set; }

        /// <summary>
        /// Gets or sets the IsToRemoveFromOldProductionOrder
        /// </summary>
        public bool? IsToRemoveFromOldProductionOrder { get; set; }

        /// <summary>
        /// Perform synchronous service call for ChangeMaterialsProductionOrder
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public ChangeMaterialsProductionOrderOutput ChangeMaterialsProductionOrderSync()
        {
            // A new client is created for every call and is not reused or closed here.
            MaterialManagementClient client = new MaterialManagementClient();
            // Every material-to-order pair in MaterialProductionOrders goes in one blocking
            // request. Because a Dictionary is used, each Material can appear only once as a key.
            // The three nullable accounting flags go as null when unset, unlike the plain bool
            // flags, which default to false.
            return client.ChangeMaterialsProductionOrder(this);
        }
    }
}
