using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object ClockInEmployees Input.
    /// </summary>
    public class ClockInEmployeesInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Employees
        /// </summary>
        public EmployeeCollection Employees { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for ClockInEmployees
        /// </summary>
        /// <returns>ClockInEmployees Output object</returns>
        public ClockInEmployeesOutput ClockInEmployeesSync()
        {
            // A new client is created for each call, and the method waits synchronously for the
            // result. Errors from the service are not caught here.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // The Employees collection is forwarded unchanged. Null or empty input is not checked
            // on this side.
            return proxyLaborManagement.ClockInEmployees(this);
        }

        #endregion
    }
}
