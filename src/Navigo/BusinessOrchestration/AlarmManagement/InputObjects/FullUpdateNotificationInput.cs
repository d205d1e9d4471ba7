namespace Torvonix.Navigo.BusinessOrchestration.AlarmManagement.InputObjects
{
    using System.Collections.Generic;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method: FullUpdateNotification.
    /// </summary>    
    public class FullUpdateNotificationInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        
        /// <summary>
        /// Gets and sets the Notification property.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Notification Notification { get; set; }
        
        /// <summary>
        /// Gets and sets the FullUpdateNotificationParameters property.
        /// </summary>        
        public Torvonix.Navigo.BusinessOrchestration.AlarmManagement.InputObjects.FullUpdateNotificationParameters FullUpdateNotificationParameters { get; set; }
        
        /// <summary>
        /// Gets or sets the AttachmentsToAdd property.
        /// List with information about the Attachment files and relation description
        /// </summary>
        public List<Torvonix.Foundation.BusinessObjects.EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the AttachmentsToRemove property. Attachments to remove.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityDocumentationCollection AttachmentsToRemove { get; set; }
        #endregion Properties
        
        #region Methods
        /// <summary>
        /// Executes the method FullUpdateNotification in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.AlarmManagement.OutputObjects.FullUpdateNotificationOutput FullUpdateNotificationSync()
        {
            // A new AlarmManagementClient is created per call and left open, so repeated calls
            // each open a channel.
            Torvonix.Proxy.LightweightBusinessObjects.AlarmManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.AlarmManagementClient();
            // The Notification, the nested FullUpdateNotificationParameters and both attachment
            // lists go in one request. A member left null is sent as null, and the service decides
            // what that means. The call blocks, and faults surface as exceptions.
            return wcfService.FullUpdateNotification(this);
        }
        #endregion Methods
    }
}
