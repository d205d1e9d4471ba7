namespace Torvonix.Navigo.BusinessOrchestration.AlarmManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method LoadNotificationEmployeeTracking.
    /// </summary>    
    public class LoadNotificationEmployeeTrackingInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets and sets the Notification property.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Notification Notification { get; set; }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Executes the method LoadNotificationEmployeeTracking in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.AlarmManagement.OutputObjects.LoadNotificationEmployeeTrackingOutput LoadNotificationEmployeeTrackingSync()
        {
            // A new AlarmManagementClient is created per call and not closed here, so each call
            // opens its own channel.
            Torvonix.Proxy.LightweightBusinessObjects.AlarmManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.AlarmManagementClient();
            // Only the Notification is sent. The call blocks until the result arrives, and faults
            // surface as exceptions.
            return wcfService.LoadNotificationEmployeeTracking(this);
        }
        #endregion Methods
    }
}
