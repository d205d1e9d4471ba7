namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Members are numbered explicitly from None 0 to DateTime 3.
    /// </summary>
    public enum DateTimePickerMode
    {
        /// <summary>
        /// Indicates the date time picker isn't used for date or time.
        /// </summary>
        None = 0,
        /// <summary>
        /// Indicates the date time picker presents only date.
        /// </summary>
        Date = 1,
        /// <summary>
        /// Indicates the date time picker presents only time.
        /// </summary>
        Time = 2,
        /// <summary>
        /// Indicates the date time picker presents both date and time.
        /// </summary>
        DateTime = 3
    }

}
