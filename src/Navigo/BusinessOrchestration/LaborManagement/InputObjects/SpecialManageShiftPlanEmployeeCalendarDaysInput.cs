using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object SpecialManageShiftPlanEmployeeCalendarDays Input.
    /// </summary>
    public class SpecialManageShiftPlanEmployeeCalendarDaysInput : BaseInput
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
        /// Synchronous operation for SpecialManageShiftPlanEmployeeCalendarDays
        /// </summary>
        /// <returns>SpecialManageShiftPlanEmployeeCalendarDays Output object</returns>
        public SpecialManageShiftPlanEmployeeCalendarDaysOutput SpecialManageShiftPlanEmployeeCalendarDaysSync()
        {
            // A client is created per call, and the method blocks until the reply arrives. Service
            // faults propagate to the caller.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // This input has the same eight collections as
            // ManageShiftPlanEmployeeCalendarDaysInput but goes to the special operation. Nothing
            // on this side checks whether a day is listed in two opposing collections.
            return proxyLaborManagement.SpecialManageShiftPlanEmployeeCalendarDays(this);
        }

        #endregion
    }
}
