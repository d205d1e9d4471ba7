namespace Torvonix.Navigo.BusinessOrchestration.AlarmManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method: GetNotificationsForEmployee.
    /// </summary>    
    public class GetNotificationsForEmployeeInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        
        /// <summary>
        /// Gets and sets the Employee property.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Employee Employee { get; set; }
        
        /// <summary>
        /// Gets and sets the IncludeTerminated property.
        /// </summary>        
        public bool IncludeTerminated { get; set; }

        /// <summary>
        /// Gets and sets the IsToIncludeOnlyEmployeeClosedNotifications property.
        /// </summary>        
        public bool? IsToIncludeOnlyEmployeeClosedNotifications { get; set; }
        #endregion Properties
        
        #region Methods
        /// <summary>
        /// Executes the method GetNotificationsForEmployee in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.AlarmManagement.OutputObjects.GetNotificationsForEmployeeOutput GetNotificationsForEmployeeSync()
        {
            // A new AlarmManagementClient is created per call and not closed here, so each call
            // opens its own channel.
            Torvonix.Proxy.LightweightBusinessObjects.AlarmManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.AlarmManagementClient();
            // IncludeTerminated defaults to false. IsToIncludeOnlyEmployeeClosedNotifications is
            // nullable, so null is sent as a third state, distinct from true and false. The call
            // blocks, and faults surface as exceptions.
            return wcfService.GetNotificationsForEmployee(this);
        }
        #endregion Methods
    }
}
