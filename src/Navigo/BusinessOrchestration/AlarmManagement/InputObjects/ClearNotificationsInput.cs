namespace Torvonix.Navigo.BusinessOrchestration.AlarmManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object defined for method: ClearNotifications.
    /// </summary>    
    public class ClearNotificationsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets and sets the Notifications property.
        /// </summary>        
        public System.Collections.ObjectModel.Collection<Torvonix.Navigo.BusinessOrchestration.AlarmManagement.InputObjects.ClearNotificationParameters> Notifications { get; set; }
        
        /// <summary>
        /// Gets and sets the IsToClearAllNotifications flag, and if and only if it is 'true' i said 
        /// to the system that its necessary to clear all notification, including requested by user ones.
        /// </summary>        
        public bool IsToClearAllNotifications { get; set; }
        #endregion Properties
        
        #region Methods
        /// <summary>
        /// Executes the method ClearNotifications in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.AlarmManagement.OutputObjects.ClearNotificationsOutput ClearNotificationsSync()
        {
            // A new AlarmManagementClient is created per call and not closed here, so each call
            // opens its own channel.
            Torvonix.Proxy.LightweightBusinessObjects.AlarmManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.AlarmManagementClient();
            // The Notifications collection and IsToClearAllNotifications travel together. The flag
            // defaults to false when not set. The call blocks, and faults surface as exceptions.
            return wcfService.ClearNotifications(this);
        }
        #endregion Methods
    }
}
