/*
 * Sends, per resource, the employees to check out through the labor-management client in one
 * synchronous call. Dictionary keys are unique, so all employees for one resource belong in that
 * resource's single EmployeeCollection.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object CheckOutEmployees Input.
    /// </summary>
    public class CheckOutEmployeesInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the ResourceEmployees
        /// </summary>
        public Dictionary<Resource, EmployeeCollection> ResourceEmployees { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for CheckOutEmployees
        /// </summary>
        /// <returns>CheckOutEmployees Output object</returns>
        public CheckOutEmployeesOutput CheckOutEmployeesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // The whole input, map included, is handed over as set by the caller; nothing is
            // checked or copied here.
            return proxyLaborManagement.CheckOutEmployees(this);
        }

        #endregion
    }
}
