using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object GenerateShiftPlanCalendarDays Input.
    /// </summary>
    public class GenerateShiftPlanCalendarDaysInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Shift Plan
        /// </summary>
        public ShiftPlan ShiftPlan { get; set; }

        /// <summary>
        /// Gets or sets the Overrides if exists
        /// </summary>
        public bool OverrideIfExists { get; set; }

        /// <summary>
        /// Gets or sets the Is to override non working times
        /// </summary>
        public bool IsToOverrideNonWorkingTimes { get; set; }

        /// <summary>
        /// Gets or sets the Is to override temporary assignments
        /// </summary>
        public bool IsToOverrideTemporaryAssignments { get; set; }

        /// <summary>
        /// Gets or sets the first day where the calendar is to be generated
        /// </summary>
        public DateTime FirstDay { get; set; }

        /// <summary>
        /// Gets or sets the last day where the calendar is to be generated
        /// </summary>
        public DateTime LastDay { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for GenerateShiftPlanCalendarDays
        /// </summary>
        /// <returns>GenerateShiftPlanCalendarDays Output object</returns>
        public GenerateShiftPlanCalendarDaysOutput GenerateShiftPlanCalendarDaysSync()
        {
            // A new client is created each call, and the call blocks until the service finishes.
            // Errors reach the caller.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // FirstDay and LastDay are sent exactly as set, with no ordering check on this side.
            // The three override flags are bools, so if left unset they are sent as false.
            return proxyLaborManagement.GenerateShiftPlanCalendarDays(this);
        }

        #endregion
    }
}
