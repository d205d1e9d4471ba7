namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object for method SynchronizeEmployeeQualificationsAndCertifications
    /// </summary>    
    public class SynchronizeEmployeeQualificationsAndCertificationsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets the Qualification Collection that should be synchronized.
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.QualificationCollection QualificationCollection { get; set; }
        #endregion Properties
        
        #region Methods
        /// <summary>
        /// Executes the method SynchronizeEmployeeQualificationsAndCertifications in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.SynchronizeEmployeeQualificationsAndCertificationsOutput SynchronizeEmployeeQualificationsAndCertificationsSync()
        {
            // A new client is created per call and not closed here, so each call opens its own
            // channel.
            Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient();
            // The whole QualificationCollection goes in one blocking request, so a large
            // collection makes one large message. Faults surface as exceptions.
            return wcfService.SynchronizeEmployeeQualificationsAndCertifications(this);
        }
        #endregion Methods
    }
}
