namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Indicates the category of an Timer
    /// </summary>
    public enum TorvonixTimerScope
    {
        /// <summary>
        /// The Timer is in the General category
        /// </summary>
        General = 0,
        /// <summary>
        /// The Timer is in the Maintenance Management  category
        /// </summary>
        MaintenanceManagement = 1,
        /// <summary>
        /// The Timer is in the Order Management  category
        /// </summary>
        OrderManagement = 2,
        /// <summary>
        /// The Timer is in the Time Constraints  category
        /// </summary>
        TimeConstraints = 3,
        /// <summary>
        /// The Timer is in the Integration Entry  category
        /// </summary>
        IntegrationEntry = 4
    }
}
