using System.Collections.Generic;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Class used to execute PerformMaterialChecklistItems Service
    /// </summary>
    public class PerformMaterialChecklistItemsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the CheckList Item instances and parameters
        /// </summary>
        public List<PerformMaterialChecklistItemInput> ItemsAndParameters { get; set; }

        /// <summary>
        /// Method to execute the PerformMaterialChecklistItems Service
        /// </summary>
        public PerformMaterialChecklistItemsOutput PerformMaterialChecklistItemsSync()
        {
            // Each list entry is its own PerformMaterialChecklistItemInput, and the order of the
            // list is kept as sent.
            Proxy.LightweightBusinessObjects.MaterialManagementClient bo = new Proxy.LightweightBusinessObjects.MaterialManagementClient();
            // A null or empty list is passed to the service unchanged.
            return bo.PerformMaterialChecklistItems(this);
        }
    }
}
