/*
 * Groups the employees to check out under each maintenance activity order and submits the grouping
 * through the labor-management client in one synchronous call. Because dictionary keys are unique,
 * several employees leaving one order belong in that order's single EmployeeCollection, not in
 * repeated keys.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object MaintenanceActivityOrderCheckOutEmployees Input.
    /// </summary>
    public class MaintenanceActivityOrderCheckOutEmployeesInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MaintenanceActivityOrderEmployees
        /// </summary>
        public Dictionary<MaintenanceActivityOrder, EmployeeCollection> MaintenanceActivityOrderEmployees { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for MaintenanceActivityOrderCheckOutEmployees
        /// </summary>
        /// <returns>MaintenanceActivityOrderCheckOutEmployees Output object</returns>
        public MaintenanceActivityOrderCheckOutEmployeesOutput MaintenanceActivityOrderCheckOutEmployeesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // The client receives this object with its dictionary as set by the caller, and its
            // output is returned without change.
            return proxyLaborManagement.MaintenanceActivityOrderCheckOutEmployees(this);
        }

        #endregion
    }
}
