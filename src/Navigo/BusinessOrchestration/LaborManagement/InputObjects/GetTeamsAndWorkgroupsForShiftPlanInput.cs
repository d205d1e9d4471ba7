/*
 * Wraps one shift plan and fetches its teams and workgroups through the labor-management client.
 * The caller sets ShiftPlan before calling the sync method; this code does not check it for null
 * and passes it along inside the input.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object GetTeamsAndWorkgroupsForShiftPlan Input.
    /// </summary>
    public class GetTeamsAndWorkgroupsForShiftPlanInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Shift Plan
        /// </summary>
        public ShiftPlan ShiftPlan { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for GetTeamsAndWorkgroupsForShiftPlan
        /// </summary>
        /// <returns>GetTeamsAndWorkgroupsForShiftPlan Output object</returns>
        public GetTeamsAndWorkgroupsForShiftPlanOutput GetTeamsAndWorkgroupsForShiftPlanSync()
        {
            // Each call builds its own client, so repeated calls on the same input use separate
            // client instances.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            return proxyLaborManagement.GetTeamsAndWorkgroupsForShiftPlan(this);
        }

        #endregion
    }
}
