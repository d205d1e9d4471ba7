using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the ShiftLogbook entity.
    /// </summary>
    public class ShiftLogbook : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets or sets the MainStateModelStateReason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        /// <summary>
        /// Gets or sets the system state.
        /// </summary>
        public ShiftLogBookSystemState SystemState { get; set; }

        /// <summary>
        /// Gets or sets the area.
        /// </summary>
        public Area Area { get; set; }

        /// <summary>
        /// Gets or sets the shift definition shift.
        /// </summary>
        public ShiftDefinitionShift ShiftDefinitionShift { get; set; }

        /// <summary>
        /// Gets or sets the calendar day.
        /// </summary>
        public CalendarDay CalendarDay { get; set; }

        /// <summary>
        /// Gets or sets the team.
        /// </summary>
        public Team Team { get; set; }

        /// <summary>
        /// Gets or sets the sign off by.
        /// </summary>
        public Employee SignOffBy { get; set; }

        /// <summary>
        /// Gets or sets the sign off on.
        /// </summary>
        public DateTime? SignOffOn { get; set; }

        /// <summary>
        /// Gets or sets the logbook entries.
        /// </summary>
        public ShiftLogbookEntryCollection LogbookEntries { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of ShiftLogbook objects.
    /// </summary>
    public class ShiftLogbookCollection : System.Collections.Generic.List<ShiftLogbook>
    {
    }
}
