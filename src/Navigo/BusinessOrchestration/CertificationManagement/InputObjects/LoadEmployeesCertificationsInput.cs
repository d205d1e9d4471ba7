namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method LoadEmployeesCertifications
    /// </summary>    
    public class LoadEmployeesCertificationsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        
        /// <summary>
        /// Gets the Certification
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Certification Certification { get; set; }
        #endregion Properties
        
        #region Methods
        /// <summary>
        /// Executes the method LoadEmployeesCertifications in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.LoadEmployeesCertificationsOutput LoadEmployeesCertificationsSync()
        {
            // A new client is created per call and not closed here, so each call opens its own
            // channel.
            Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient();
            // Only the Certification is sent. The call blocks until the reply arrives, and faults
            // surface as exceptions.
            return wcfService.LoadEmployeesCertifications(this);
        }
        #endregion Methods
    }
}
