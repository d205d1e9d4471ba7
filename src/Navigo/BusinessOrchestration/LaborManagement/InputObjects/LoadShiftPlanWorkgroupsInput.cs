using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object LoadShiftPlanWorkgroups Input.
    /// </summary>
    public class LoadShiftPlanWorkgroupsInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Shift Plan
        /// </summary>
        public ShiftPlan ShiftPlan { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for LoadShiftPlanWorkgroups
        /// </summary>
        /// <returns>LoadShiftPlanWorkgroups Output object</returns>
        public LoadShiftPlanWorkgroupsOutput LoadShiftPlanWorkgroupsSync()
        {
            // A new client is created for each call, and the caller blocks until the reply
            // arrives. Service errors are not handled here.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // The ShiftPlan is sent as set. A null ShiftPlan is not rejected in this method.
            return proxyLaborManagement.LoadShiftPlanWorkgroups(this);
        }

        #endregion
    }
}
