namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method LoadEmployeesQualifications
    /// </summary>    
    public class LoadEmployeesQualificationsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets the Qualification.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Qualification Qualification { get; set; }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Executes the method LoadEmployeesQualifications in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.LoadEmployeesQualificationsOutput LoadEmployeesQualificationsSync()
        {
            // A new client is created per call and not closed here, so each call opens its own
            // channel.
            Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient();
            // Only the Qualification is sent. The call blocks until the reply arrives, and faults
            // surface as exceptions.
            return wcfService.LoadEmployeesQualifications(this);
        }
        #endregion Methods
    }
}
