namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// ValidateEmployeeCalendarDay
    /// </summary>
    public class ValidateEmployeeCalendarDay
    {
        #region Properties

        /// <summary>
        /// Gets or sets the workgroup calendar day.
        /// </summary>
        /// <value>
        /// The workgroup calendar day.
        /// </value>
        public EmployeeCalendarDay EmployeeCalendarDay { get; set; }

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
