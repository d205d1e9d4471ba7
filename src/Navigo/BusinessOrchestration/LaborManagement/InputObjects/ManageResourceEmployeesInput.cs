using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object ManageResourceEmployees Input.
    /// </summary>
    public class ManageResourceEmployeesInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Resource Employees To CheckIn
        /// </summary>
        public Dictionary<Employee, CheckInEmployeeParameters> ResourceEmployeesToCheckIn { get; set; }

        /// <summary>
        /// Gets or sets the Resource Employees To CheckOut
        /// </summary>
        public Dictionary<Resource, EmployeeCollection> ResourceEmployeesToCheckOut { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for ManageResourceEmployees
        /// </summary>
        /// <returns>ManageResourceEmployees Output object</returns>
        public ManageResourceEmployeesOutput ManageResourceEmployeesSync()
        {
            // A client is created for each call, and the method waits for the reply. Service
            // faults propagate to the caller.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // Check-ins keyed by Employee and check-outs keyed by Resource travel together in one
            // request. Each dictionary permits only one entry per key, and either dictionary may
            // be left null.
            return proxyLaborManagement.ManageResourceEmployees(this);
        }

        #endregion
    }
}
