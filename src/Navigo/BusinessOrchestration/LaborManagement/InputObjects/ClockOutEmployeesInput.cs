using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object ClockOutEmployees Input.
    /// </summary>
    public class ClockOutEmployeesInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Employees
        /// </summary>
        public EmployeeCollection Employees { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for ClockOutEmployees
        /// </summary>
        /// <returns>ClockOutEmployees Output object</returns>
        public ClockOutEmployeesOutput ClockOutEmployeesSync()
        {
            // A fresh client is built each time, and this call blocks until the service replies.
            // Faults propagate to the caller.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // The Employees collection is sent exactly as set. This class does not filter or
            // validate it.
            return proxyLaborManagement.ClockOutEmployees(this);
        }

        #endregion
    }
}
