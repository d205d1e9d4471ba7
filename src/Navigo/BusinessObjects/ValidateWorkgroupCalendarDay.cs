namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// ValidateWorkgroupCalendarDay
    /// </summary>
    public class ValidateWorkgroupCalendarDay
    {
        #region Properties

        /// <summary>
        /// Gets or sets the calendar day.
        /// </summary>
        /// <value>
        /// The calendar day.
        /// </value>
        public CalendarDay CalendarDay { get; set; }

        /// <summary>
        /// Gets or sets the number of needed employees.
        /// </summary>
        /// <value>
        /// The number of needed employees.
        /// </value>
        public int NumberOfNeededEmployees { get; set; }

        /// <summary>
        /// Gets or sets the number of current employees.
        /// </summary>
        /// <value>
        /// The number of current employees.
        /// </value>
        public int NumberOfCurrentEmployees { get; set; }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        public ShiftPlanDayState State { get; set; }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        public string Message { get; set; }

        #endregion
    }
}
