using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object UnassignSubordinates Input.
    /// </summary>
    public class UnassignSubordinatesInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Employee
        /// </summary>
        public Employee Employee { get; set; }

        /// <summary>
        /// Gets or sets the Subordinates
        /// </summary>
        public EmployeeCollection Subordinates { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for UnassignSubordinates
        /// </summary>
        /// <returns>UnassignSubordinates Output object</returns>
        public UnassignSubordinatesOutput UnassignSubordinatesSync()
        {
            // A fresh client is created for every call, and the method waits for the reply. Any
            // fault from the service is not handled here and reaches the caller.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // Employee and Subordinates travel together in this one request. An empty or null
            // Subordinates collection is passed through without any check here.
            return proxyLaborManagement.UnassignSubordinates(this);
        }

        #endregion
    }
}
