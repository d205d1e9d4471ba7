using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the EmployeeTimeSheetEntry entity.
    /// </summary>
    public class EmployeeTimeSheetEntry : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        public EmployeeTimeSheetEntryType? Type { get; set; }

        /// <summary>
        /// Gets or sets the employee.
        /// </summary>
        public Employee Employee { get; set; }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets the resource.
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets the automatic end date.
        /// </summary>
        public DateTime? AutomaticEndDate { get; set; }

        /// <summary>
        /// Gets or sets the maintenance activity order.
        /// </summary>
        public MaintenanceActivityOrder MaintenanceActivityOrder { get; set; }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets the main state model state reason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }
        #endregion Properties
    }
    /// <summary>
    /// Represents the EmployeeTimeSheetEntries.
    /// </summary>
    public class EmployeeTimeSheetEntryCollection : System.Collections.Generic.List<EmployeeTimeSheetEntry>
    {
    }
}
