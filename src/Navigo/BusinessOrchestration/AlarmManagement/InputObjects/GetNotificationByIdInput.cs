namespace Torvonix.Navigo.BusinessOrchestration.AlarmManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.AlarmManagement.OutputObjects;

    /// <summary>
    /// Input object for method: GetNotificationById.
    /// </summary>    
    public class GetNotificationByIdInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets and sets the Id property.
        /// </summary>        
        public long Id { get; set; }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Executes the method GetNotificationById in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public GetNotificationByIdOutput GetNotificationByIdSync()
        {
            // A new AlarmManagementClient is created per call and not closed here, so each call
            // opens its own channel.
            Torvonix.Proxy.LightweightBusinessObjects.AlarmManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.AlarmManagementClient();
            // Id is a long that defaults to 0 when not set. The call blocks, and faults surface as
            // exceptions.
            return wcfService.GetNotificationById(this);
        }
        #endregion Methods
    }
}
