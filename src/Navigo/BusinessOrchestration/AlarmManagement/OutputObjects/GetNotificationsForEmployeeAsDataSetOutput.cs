namespace Torvonix.Navigo.BusinessOrchestration.AlarmManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Output object for the method: GetNotificationsForEmployeeAsDataSet.
    /// </summary>
    public class GetNotificationsForEmployeeAsDataSetOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties
        
        /// <summary>
        /// Gets and sets the CheckedInResources property.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.ResourceCollection CheckedInResources { get; set; }
        
        /// <summary>
        /// Gets and sets the Notifications property.
        /// </summary>        
        public Torvonix.Foundation.BusinessObjects.NgpDataSet Notifications { get; set; }
        #endregion Properties
    }
}
