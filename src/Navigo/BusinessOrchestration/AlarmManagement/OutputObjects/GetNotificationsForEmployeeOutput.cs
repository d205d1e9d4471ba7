namespace Torvonix.Navigo.BusinessOrchestration.AlarmManagement.OutputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Output object for the method: GetNotificationsForEmployee.
    /// </summary>
    public class GetNotificationsForEmployeeOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties
        
        /// <summary>
        /// Gets and sets the CheckedInResources property.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.ResourceCollection CheckedInResources { get; set; }
        
        /// <summary>
        /// Gets and sets the Notifications property.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.NotificationCollection Notifications { get; set; }
        #endregion Properties
    }
}
