using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object GetEmployeeCalendarDaysForShiftPlan Input.
    /// </summary>
    public class GetEmployeeCalendarDaysForShiftPlanInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Shift Plan
        /// </summary>
        public ShiftPlan ShiftPlan { get; set; }

        /// <summary>
        /// Gets or sets the Start Date
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Gets or sets the End Date
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Gets or sets the Workgroups
        /// </summary>
        public WorkgroupCollection Workgroups { get; set; }

        /// <summary>
        /// Gets or sets the Positions
        /// </summary>
        public CertificationCollection Positions { get; set; }

        /// <summary>
        /// Gets or sets the Teams
        /// </summary>
        public TeamCollection Teams { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for GetEmployeeCalendarDaysForShiftPlan
        /// </summary>
        /// <returns>GetEmployeeCalendarDaysForShiftPlan Output object</returns>
        public GetEmployeeCalendarDaysForShiftPlanOutput GetEmployeeCalendarDaysForShiftPlanSync()
        {
            // A new client is created for each call, and the call is synchronous. Service errors
            // propagate to the caller.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // StartDate and EndDate are DateTime values, so if they are never set they are sent as
            // DateTime.MinValue. The Workgroups, Positions and Teams collections are sent as
            // given, including null.
            return proxyLaborManagement.GetEmployeeCalendarDaysForShiftPlan(this);
        }

        #endregion
    }
}
