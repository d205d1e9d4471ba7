using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object SpecialCheckInEmployees Input.
    /// </summary>
    public class SpecialCheckInEmployeesInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the CheckIn Employees
        /// </summary>
        public Dictionary<Employee, CheckInEmployeeParameters> Employees { get; set; }

        /// <summary>
        /// Gets or sets the Resource Certification
        /// </summary>
        public Dictionary<Resource, Certification> ResourceCertification { get; set; }

        /// <summary>
        /// Gets or sets the Employee To Be Checked Out
        /// </summary>
        public Employee EmployeeToBeCheckedOut { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for SpecialCheckInEmployees
        /// </summary>
        /// <returns>SpecialCheckInEmployees Output object</returns>
        public SpecialCheckInEmployeesOutput SpecialCheckInEmployeesSync()
        {
            // A new client is created for each call, and the method blocks until the reply
            // arrives. Service errors reach the caller.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // All three properties go in one request: the check-in parameters keyed per employee,
            // one Certification per Resource, and EmployeeToBeCheckedOut. Each dictionary allows
            // only one entry per key.
            return proxyLaborManagement.SpecialCheckInEmployees(this);
        }

        #endregion
    }
}
