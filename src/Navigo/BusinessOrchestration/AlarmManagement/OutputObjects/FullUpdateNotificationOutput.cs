namespace Torvonix.Navigo.BusinessOrchestration.AlarmManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Output object for the method: FullUpdateNotification
    /// </summary>    
    public class FullUpdateNotificationOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets and sets the Notification property.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Notification Notification { get; set; }
        
        /// <summary>
        /// Gets or sets the Attachments property.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityDocumentationCollection Attachments { get; set; }
        #endregion Properties
    }
}
