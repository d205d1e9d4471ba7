using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object GetPossibleEmployeesForWorkgroup Input.
    /// </summary>
    public class GetPossibleEmployeesForWorkgroupInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Query Object
        /// </summary>
        public QueryObject QueryObject { get; set; }

        /// <summary>
        /// Gets or sets the Query Parameters
        /// </summary>
        public QueryParameterCollection QueryParameters { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for GetPossibleEmployeesForWorkgroup
        /// </summary>
        /// <returns>GetPossibleEmployeesForWorkgroup Output object</returns>
        public GetPossibleEmployeesForWorkgroupOutput GetPossibleEmployeesForWorkgroupSync()
        {
            // A fresh client is created for each call, and the method waits for the reply. Service
            // errors are not caught here.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // The QueryObject and its QueryParameters are sent together. Any parameter the query
            // depends on has to be placed in QueryParameters, because nothing in this class adds
            // parameters on its own.
            return proxyLaborManagement.GetPossibleEmployeesForWorkgroup(this);
        }

        #endregion
    }
}
