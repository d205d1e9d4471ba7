/*
 * Result object returning a ShiftPlan and two dictionaries of validation collections, keyed by
 * Workgroup and by Employee.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.LaborManagement.OutputObjects
{
    public class ValidateShiftPlanOutput : BaseOutput
    {
        public ShiftPlan ShiftPlan { get; set; }

        /// <summary>
        /// Lookups use the key type's Equals and GetHashCode.
        /// </summary>
        public Dictionary<Workgroup, ValidateWorkgroupCalendarDayCollection> WorkgroupValidations { get; set; }

        public Dictionary<Employee, ValidateEmployeeCalendarDayCollection> EmployeeValidations { get; set; }
    }
}
