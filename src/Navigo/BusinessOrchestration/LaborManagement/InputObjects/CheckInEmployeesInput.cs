using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object CheckInEmployees Input.
    /// </summary>
    public class CheckInEmployeesInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the CheckIn Employees
        /// </summary>
        public Dictionary<Employee, CheckInEmployeeParameters> Employees { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for CheckInEmployees
        /// </summary>
        /// <returns>CheckInEmployees Output object</returns>
        public CheckInEmployeesOutput CheckInEmployeesSync()
        {
            // A new client is created for each call, and the call waits for the service's answer.
            // Service errors are not caught in this method.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // Employees is keyed by Employee, so each employee can carry only one
            // CheckInEmployeeParameters entry. A second Add with an equal key throws before
            // anything is sent.
            return proxyLaborManagement.CheckInEmployees(this);
        }

        #endregion
    }
}
