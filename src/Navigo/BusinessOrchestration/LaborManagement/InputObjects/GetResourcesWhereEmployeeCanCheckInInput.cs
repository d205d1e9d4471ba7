using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object GetResourcesWhereEmployeeCanCheckIn Input.
    /// </summary>
    public class GetResourcesWhereEmployeeCanCheckInInput : BaseInput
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
        /// Synchronous operation for GetResourcesWhereEmployeeCanCheckIn
        /// </summary>
        /// <returns>GetResourcesWhereEmployeeCanCheckIn Output object</returns>
        public GetResourcesWhereEmployeeCanCheckInOutput GetResourcesWhereEmployeeCanCheckInSync()
        {
            // A fresh client is created each call, and the method blocks until the service
            // responds. Any fault reaches the caller.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // This input has the same properties as GetResourcesCheckedInByAreaInput but calls a
            // different operation. Changing one type does not change the other.
            return proxyLaborManagement.GetResourcesWhereEmployeeCanCheckIn(this);
        }

        #endregion
    }
}
