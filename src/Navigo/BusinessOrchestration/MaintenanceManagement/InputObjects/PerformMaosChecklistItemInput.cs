using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// PerformMaosChecklistItem input.
    /// </summary>
    public class PerformMaosChecklistItemInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the list of maintenance activity orders perform maintenance checklist items input
        /// </summary>
        public Collection<PerformMaoChecklistItemInput> PerformMaoCheckListItem { get; set; }

        #endregion
        #region Methods
        /// <summary>
        /// Performs maintenance activity order checklist items
        /// </summary>
        /// <returns>A <see cref="PerformMaosChecklistItemOutput">PerformMaosChecklistItemOutput</see> object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.PerformMaosChecklistItemOutput PerformMaosChecklistItemSync()
        {
            // Each item in the collection is a separate per-order checklist input, and all of them
            // go in one request. A new client is created for each call, so nothing is shared
            // between calls.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service reply is returned unchanged, with no check or conversion on this side.
            return client.PerformMaosChecklistItem(this);
        }
        #endregion
    }
}
