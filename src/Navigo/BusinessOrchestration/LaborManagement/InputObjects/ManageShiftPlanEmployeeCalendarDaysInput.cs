using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object ManageShiftPlanEmployeeCalendarDays Input.
    /// </summary>
    public class ManageShiftPlanEmployeeCalendarDaysInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Shift Plan
        /// </summary>
        public ShiftPlan ShiftPlan { get; set; }

        /// <summary>
        /// Gets or sets the Employee Calendar Days To Place In Pool
        /// </summary>
        public EmployeeCalendarDayCollection EmployeeCalendarDaysToPlaceInPool { get; set; }

        /// <summary>
        /// Gets or sets the Employee Calendar Days To Remove From Pool
        /// </summary>
        public EmployeeCalendarDayCollection EmployeeCalendarDaysToRemoveFromPool { get; set; }

        /// <summary>
        /// Gets or sets the Employee Calendar Days To Add NonWorking Day
        /// </summary>
        public EmployeeCalendarDayCollection EmployeeCalendarDaysToAddNonWorkingDay { get; set; }

        /// <summary>
        /// Gets or sets the Employee Calendar Days To Remove NonWorking Day
        /// </summary>
        public EmployeeCalendarDayCollection EmployeeCalendarDaysToRemoveNonWorkingDay { get; set; }

        /// <summary>
        /// Gets or sets the Employee Calendar Days To TemporaryAssignment
        /// </summary>
        public EmployeeCalendarDayCollection EmployeeCalendarDaysToTemporaryAssignment { get; set; }

        /// <summary>
        /// Gets or sets the Employee Calendar Days To Remove TemporaryAssignment
        /// </summary>
        public EmployeeCalendarDayCollection EmployeeCalendarDaysToRemoveTemporaryAssignment { get; set; }

        /// <summary>
        /// Gets or sets the Employee Calendar Days To Add WorkingDay
        /// </summary>
        public EmployeeCalendarDayCollection EmployeeCalendarDaysToAddWorkingDay { get; set; }

        /// <summary>
        /// Gets or sets the Employee Calendar Days To Remove WorkingDay
        /// </summary>
        public EmployeeCalendarDayCollection EmployeeCalendarDaysToRemoveWorkingDay { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for ManageShiftPlanEmployeeCalendarDays
        /// </summary>
        /// <returns>ManageShiftPlanEmployeeCalendarDays Output object</returns>
        public ManageShiftPlanEmployeeCalendarDaysOutput ManageShiftPlanEmployeeCalendarDaysSync()
        {
            // A new client is created for each call, and the call waits for the service's answer.
            // Errors from the service are not caught in this method.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // All eight change collections are sent in a single request: placing days in and
            // removing them from the pool, adding and removing non-working days, temporary
            // assignments, and adding and removing working days. Nothing here checks whether the
            // same day appears in two opposing lists.
            return proxyLaborManagement.ManageShiftPlanEmployeeCalendarDays(this);
        }

        #endregion
    }
}
