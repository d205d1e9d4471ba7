using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object GetResourcesCheckedInByArea Input.
    /// </summary>
    public class GetResourcesCheckedInByAreaInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Area
        /// </summary>
        public Area Area { get; set; }

        /// <summary>
        /// Gets or sets the Employee
        /// </summary>
        public Employee Employee { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for GetResourcesCheckedInByArea
        /// </summary>
        /// <returns>GetResourcesCheckedInByArea Output object</returns>
        public GetResourcesCheckedInByAreaOutput GetResourcesCheckedInByAreaSync()
        {
            // A new client is created for each request, and the caller waits for the result.
            // Service errors propagate from here.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // Area and Employee are sent together as set. Neither value is checked for null on
            // this side.
            return proxyLaborManagement.GetResourcesCheckedInByArea(this);
        }

        #endregion
    }
}
