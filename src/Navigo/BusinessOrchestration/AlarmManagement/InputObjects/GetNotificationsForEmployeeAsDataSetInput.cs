using Torvonix.Navigo.BusinessOrchestration.AlarmManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.AlarmManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method: GetNotificationsForEmployeeAsDataSet.
    /// </summary>    
    public class GetNotificationsForEmployeeAsDataSetInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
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
        /// Executes the method GetNotificationsForEmployeeAsDataSet in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public GetNotificationsForEmployeeAsDataSetOutput GetNotificationsForEmployeeAsDataSetSync()
        {
            // A new AlarmManagementClient is created per call and not closed here, so each call
            // opens its own channel.
            Torvonix.Proxy.LightweightBusinessObjects.AlarmManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.AlarmManagementClient();
            // This sends the same inputs as GetNotificationsForEmployee, but the output carries
            // the notifications as an NgpDataSet. IsToIncludeOnlyEmployeeClosedNotifications may
            // be null, which is sent as its own state. The call blocks.
            return wcfService.GetNotificationsForEmployeeAsDataSet(this);
        }
        #endregion Methods
    }
}
