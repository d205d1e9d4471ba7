using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Security;
using Torvonix.Navigo.BusinessObjects;
using System;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// GetMaosForGenericEntities input.
    /// </summary>
    public class GetMaosForGenericEntitiesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the list of Generic Entities to load its Maintenance Activity Orders
        /// </summary>
        public Collection<Object> Entities { get; set; }

        /// <summary>
        /// Gets or sets the start date for searching.
        /// </summary>
        public Nullable<DateTime> StartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date for searching.
        /// </summary>
        public Nullable<DateTime> EndDate { get; set; }

        #endregion

        #region Methods
        /// <summary>
        /// Loads the Maintenance Activity Orders for the given entities
        /// </summary>
        /// <returns>A GetMaosForGenericEntitiesOutput object</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetMaosForGenericEntitiesOutput GetMaosForGenericEntitiesSync()
        {
            // Entities is typed as a collection of plain objects, so nothing here checks what kind
            // of entity each item is. The service decides what it accepts. The dates are nullable
            // and are sent as they are.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service reply is returned as is, with no check or conversion on this side.
            return client.GetMaosForGenericEntities(this);
        }
        #endregion
    }
}
