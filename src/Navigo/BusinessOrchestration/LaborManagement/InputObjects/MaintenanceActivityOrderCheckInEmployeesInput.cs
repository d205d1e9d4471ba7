/*
 * Holds per-employee check-in parameters for maintenance activity orders and submits them through
 * the labor-management client. Each employee key appears only once in the dictionary, so one
 * employee carries a single parameter set per call. The sync method returns the client's output
 * unchanged.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object MaintenanceActivityOrderCheckInEmployees Input.
    /// </summary>
    public class MaintenanceActivityOrderCheckInEmployeesInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MAO CheckIn Employees
        /// </summary>
        public Dictionary<Employee, MaoCheckInEmployeeParameters> Employees { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for MaintenanceActivityOrderCheckInEmployees
        /// </summary>
        /// <returns>MaintenanceActivityOrderCheckInEmployees Output object</returns>
        public MaintenanceActivityOrderCheckInEmployeesOutput MaintenanceActivityOrderCheckInEmployeesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // The input passes itself, so every property set before this call is what the client
            // receives.
            return proxyLaborManagement.MaintenanceActivityOrderCheckInEmployees(this);
        }

        #endregion
    }
}
