namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents information about a MaintenanceActivityOrder
    /// </summary>
    public class MaintenanceActivityOrderDetails
    {
        #region Properties

        /// <summary>
        /// Gets or sets the maintenance activity order.
        /// </summary>
        /// <value>
        /// The maintenance activity order.
        /// </value>
        public MaintenanceActivityOrder MaintenanceActivityOrder { get; set; }

        #endregion
    }
}
