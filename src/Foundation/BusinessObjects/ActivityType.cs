namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Indicates the type/category of an activity
    /// </summary>
    public enum ActivityType
    {
        /// <summary>
        /// Manual task
        /// </summary>
        ManualTask = 0,
        /// <summary>
        /// Manual action
        /// </summary>
        ManualAction = 1,
        /// <summary>
        /// Automatic action
        /// </summary>
        AutomaticAction = 2,
        /// <summary>
        /// Signature
        /// </summary>
        Signature = 3
    }

}
