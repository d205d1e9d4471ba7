using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects
{
    /// <summary>
    /// <para>Contains a set of GetRequestableMaintenanceActivitiesForEntityInput.</para>
    /// </summary>
    public class GetRequestableMaintenanceActivitiesForEntityInput : Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        /// <summary>
        /// <para>Entity to load requestable maintenance activities.</para>
        ///</summary>
        public Entity Entity { get; set; }

        /// <summary>
        /// <para>Maintenance plan instance to be match against the entity.</para>
        ///</summary>
        public MaintenancePlanInstance MaintenancePlanInstance { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Gets the maintenance activities that can be requested on a given entity.
        /// </summary>
        /// <returns>A GetRequestableMaintenanceActivitiesForEntityOutput object.</returns>
        public Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects.GetRequestableMaintenanceActivitiesForEntityOutput GetRequestableMaintenanceActivitiesForEntitySync()
        {
            //Create a new MaintenanceManagement orchestration proxy.
            MaintenanceManagementClient businessOrchestration = new MaintenanceManagementClient();

            //Return the output of the GetRequestableMaintenanceActivitiesForEntity orchestration.
            return businessOrchestration.GetRequestableMaintenanceActivitiesForEntity(this);
        }

        #endregion
    }
}
