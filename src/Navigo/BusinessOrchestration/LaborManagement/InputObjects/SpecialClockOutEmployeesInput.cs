/*
 * Carries a collection of employees to the labor-management client's special clock-out operation
 * and returns its output. The class has the same single Employees property as the plain clock-out
 * input; only the client method called differs.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object SpecialClockOutEmployees Input.
    /// </summary>
    public class SpecialClockOutEmployeesInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Employees
        /// </summary>
        public EmployeeCollection Employees { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for SpecialClockOutEmployees
        /// </summary>
        /// <returns>SpecialClockOutEmployees Output object</returns>
        public SpecialClockOutEmployeesOutput SpecialClockOutEmployeesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // The input passes itself, so Employees is sent as set, even when it is null or empty;
            // no check is made here.
            return proxyLaborManagement.SpecialClockOutEmployees(this);
        }

        #endregion
    }
}
