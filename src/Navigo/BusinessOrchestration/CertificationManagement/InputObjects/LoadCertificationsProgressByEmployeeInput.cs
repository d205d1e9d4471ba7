namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method LoadCertificationsProgressByEmployee
    /// </summary>    
    public class LoadCertificationsProgressByEmployeeInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets Employee
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Employee Employee { get; set; }
        #endregion Properties
        
        #region Methods
        /// <summary>
        /// Executes the method LoadCertificationsProgressByEmployee in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.LoadCertificationsProgressByEmployeeOutput LoadCertificationsProgressByEmployeeSync()
        {
            // A new client is created per call and not closed here, so each call opens its own
            // channel.
            Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient();
            // Only the Employee is sent. The call blocks until the result arrives, and faults
            // surface as exceptions.
            return wcfService.LoadCertificationsProgressByEmployee(this);
        }
        #endregion Methods
    }
}
