using System;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// GetRequestableMaintenanceActivitiesForEntityType input.
    /// </summary>
    public class GetRequestableMaintenanceActivitiesForEntityTypeInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Entity Type
        /// </summary>
        public Foundation.BusinessObjects.EntityType EntityType { get; set; }
        /// <summary>
        /// Gets or sets wether to filter by applied entity OR by the MaintenancePlanInstanceOwnerRole based on the logged user roles.
        /// </summary>
        public bool IsToFilterByOwnerRole { get; set; }

        #endregion

        #region Methods
        /// <summary>
        /// Retrives the Requestable Maintenance Activity for the appicable Entity
        /// </summary>
        /// <returns>GetRequestableMaintenanceActivitiesForEntityTypeOutput</returns>
        public Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetRequestableMaintenanceActivitiesForEntityTypeOutput GetRequestableMaintenanceActivitiesForEntityTypeSync()
        {
            // IsToFilterByOwnerRole is a plain bool and defaults to false, unlike the nullable
            // flag in the DataSet input. A new client is created for each call.
            Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.MaintenanceManagementClient();
            // The service reply is returned unchanged, with no check or conversion on this side.
            return client.GetRequestableMaintenanceActivitiesForEntityType(this);
        }
        #endregion

    }
}
