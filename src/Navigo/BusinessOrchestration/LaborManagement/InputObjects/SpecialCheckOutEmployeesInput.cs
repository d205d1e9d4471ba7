/*
 * Sends a per-resource map of employees to check out through the labor-management client's special
 * check-out call rather than the plain one. Its single property matches the ordinary check-out
 * input, so the two input classes differ only in which client method receives them.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object SpecialCheckOutEmployees Input.
    /// </summary>
    public class SpecialCheckOutEmployeesInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the ResourceEmployees
        /// </summary>
        public Dictionary<Resource, EmployeeCollection> ResourceEmployees { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for SpecialCheckOutEmployees
        /// </summary>
        /// <returns>SpecialCheckOutEmployees Output object</returns>
        public SpecialCheckOutEmployeesOutput SpecialCheckOutEmployeesSync()
        {
            // A fresh client per call means no client instance is reused across calls.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            return proxyLaborManagement.SpecialCheckOutEmployees(this);
        }

        #endregion
    }
}
