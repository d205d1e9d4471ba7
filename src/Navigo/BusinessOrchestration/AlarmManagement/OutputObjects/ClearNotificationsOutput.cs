namespace Torvonix.Navigo.BusinessOrchestration.AlarmManagement.OutputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Output object for the method: ClearNotifications
    /// </summary>    
    public class ClearNotificationsOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets and sets the Notifications property.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.NotificationCollection Notifications { get; set; }
        #endregion Properties
    }
}
