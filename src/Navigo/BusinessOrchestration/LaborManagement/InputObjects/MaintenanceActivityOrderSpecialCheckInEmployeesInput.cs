using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object MaintenanceActivityOrderSpecialCheckInEmployees Input.
    /// </summary>
    public class MaintenanceActivityOrderSpecialCheckInEmployeesInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MAO CheckIn Employees
        /// </summary>
        public Dictionary<Employee, MaoCheckInEmployeeParameters> Employees { get; set; }

        /// <summary>
        /// Gets or sets the Signature Token
        /// </summary>
        public string SignatureToken { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for MaintenanceActivityOrderSpecialCheckInEmployees
        /// </summary>
        /// <returns>MaintenanceActivityOrderSpecialCheckInEmployees Output object</returns>
        public MaintenanceActivityOrderSpecialCheckInEmployeesOutput MaintenanceActivityOrderSpecialCheckInEmployeesSync()
        {
            // A new client is created for each call, and the call blocks until the service
            // answers. Errors propagate to the caller.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // The SignatureToken is sent in the same request as the employees, without any check
            // on this side. A null or empty token goes to the service unchanged.
            return proxyLaborManagement.MaintenanceActivityOrderSpecialCheckInEmployees(this);
        }

        #endregion
    }
}
