using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects
{
    /// <summary>
    /// Object ManageEmployeeCalendarDays Input.
    /// </summary>
    public class ManageEmployeeCalendarDaysInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Employee
        /// </summary>
        public Employee Employee { get; set; }

        /// <summary>
        /// Gets or sets the Calendar Days For Availability
        /// </summary>
        public EmployeeCalendarDayCollection CalendarDaysForAvailability { get; set; }

        /// <summary>
        /// Gets or sets the Calendar Days For Unavailability
        /// </summary>
        public EmployeeCalendarDayCollection CalendarDaysForUnavailability { get; set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Synchronous operation for ManageEmployeeCalendarDays
        /// </summary>
        /// <returns>ManageEmployeeCalendarDays Output object</returns>
        public ManageEmployeeCalendarDaysOutput ManageEmployeeCalendarDaysSync()
        {
            // A client is created per call, and the method waits for the result. Faults from the
            // service are not handled here.
            Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient proxyLaborManagement = new Torvonix.Proxy.LightweightBusinessObjects.LaborManagementClient();
            // The Employee is sent together with separate collections for availability and
            // unavailability. This side does not check whether the same day appears in both
            // collections.
            return proxyLaborManagement.ManageEmployeeCalendarDays(this);
        }

        #endregion
    }
}
