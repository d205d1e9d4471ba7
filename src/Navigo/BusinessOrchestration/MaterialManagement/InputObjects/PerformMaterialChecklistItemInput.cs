using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the PerformMaterialChecklistItemInput
    /// </summary>
    public class PerformMaterialChecklistItemInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets the ChecklistItemInstance
        /// </summary>
        public ChecklistItemInstance ChecklistItemInstance { get; set; }

        /// <summary>
        /// Gets or sets the PerformChecklistOperation
        /// </summary>
        public PerformChecklistOperation PerformChecklistOperation { get; set; }

        /// <summary>
        /// Gets or sets the Comment
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the SignatureUser
        /// </summary>
        public string SignatureUser { get; set; }

        /// <summary>
        /// Gets or sets the Parameters
        /// </summary>
        public Dictionary<string, object> Parameters { get; set; }

        /// <summary>
        /// Perform synchronous service call for PerformMaterialChecklistItem
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public PerformMaterialChecklistItemOutput PerformMaterialChecklistItemSync()
        {
            // A new client is created for each checklist action and is not reused or closed in
            // this method.
            MaterialManagementClient client = new MaterialManagementClient();
            // The whole object is the request, so the Material, checklist item, operation,
            // comment, signature user and Parameters all go together in one blocking call.
            // Parameters may be null when no values are set.
            return client.PerformMaterialChecklistItem(this);
        }
    }
}
