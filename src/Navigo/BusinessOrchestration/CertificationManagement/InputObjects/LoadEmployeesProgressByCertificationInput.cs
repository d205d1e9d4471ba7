namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method LoadEmployeesProgressByCertification
    /// </summary>    
    public class LoadEmployeesProgressByCertificationInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets Certification
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Certification Certification { get; set; }
        #endregion Properties
        
        #region Methods
        /// <summary>
        /// Executes the method LoadEmployeesProgressByCertification in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.LoadEmployeesProgressByCertificationOutput LoadEmployeesProgressByCertificationSync()
        {
            // A new client is created per call and not closed here, so each call opens its own
            // channel.
            Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient();
            // Only the Certification is sent. The call blocks until the result arrives, and faults
            // surface as exceptions.
            return wcfService.LoadEmployeesProgressByCertification(this);
        }
        #endregion Methods
    }
}
