namespace Torvonix.Navigo.BusinessOrchestration.AlarmManagement.OutputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Output object for the method: LoadNotificationParameters.
    /// </summary>
    public class LoadNotificationParametersOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets and sets the Notification property.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Notification Notification { get; set; }
        #endregion Properties
    }
}
