using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the CalendarDayShiftDefinitionShift entity.
    /// </summary>
    public class CalendarDayShiftDefinitionShift : EntityInstance
    {
        #region Properties

        /// <summary>
        /// Gets or sets the CalendarDay.
        /// </summary>
        public CalendarDay CalendarDay { get; set; }

        /// <summary>
        /// Gets or sets the ShiftDefinitionShift.
        /// </summary>
        public ShiftDefinitionShift ShiftDefinitionShift { get; set; }

        /// <summary>
        /// Gets or sets the Team.
        /// </summary>
        public Team Team { get; set; }

        /// <summary>
        /// Gets or sets the main state model state reason.
        /// </summary>
        public string MainStateModelStateReason { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Represents a collection of CalendarDayShiftDefinitionShift objects.
    /// </summary>
    public class CalendarDayShiftDefinitionShiftCollection : System.Collections.Generic.List<CalendarDayShiftDefinitionShift>
    {
    }
}
