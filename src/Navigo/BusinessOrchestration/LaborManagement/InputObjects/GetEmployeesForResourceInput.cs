using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object GetEmployeesForResource Input.
    /// </summary>
    public class GetEmployeesForResourceInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Resource
        /// </summary>
        public Resource Resource { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for GetEmployeesForResource
        /// </summary>
        /// <returns>GetEmployeesForResource Output object</returns>
        public GetEmployeesForResourceOutput GetEmployeesForResourceSync()
        {
            // A new client is created per call, and the call is synchronous. Errors from the
            // service are not handled here.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // The Resource is forwarded unchanged. A null Resource is passed to the service
            // without any check.
            return proxyLaborManagement.GetEmployeesForResource(this);
        }

        #endregion
    }
}
