namespace Torvonix.Navigo.BusinessOrchestration.AlarmManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// This object contains the all object reference that an Notification need to be cleared.
    /// </summary>
    public class ClearNotificationParameters
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Notification property.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Notification Notification { get; set; }

        /// <summary>
        /// Gets or sets the Comment property.
        /// </summary>
        public string Comment { get; set; }

        #endregion Properties
    }
}
