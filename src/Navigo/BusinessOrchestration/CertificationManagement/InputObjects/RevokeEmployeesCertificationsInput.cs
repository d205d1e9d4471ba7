namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object defined for method: RevokeEmployeesCertifications.
    /// </summary>    
    public class RevokeEmployeesCertificationsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets Certification
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.Certification Certification { get; set; }

        /// <summary>
        /// Gets EmployeeCertificationCollection
        /// </summary>        
        public Torvonix.Navigo.BusinessObjects.EmployeeCertificationCollection EmployeeCertificationCollection { get; set; }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Executes the method RevokeEmployeesCertifications in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.RevokeEmployeesCertificationsOutput RevokeEmployeesCertificationsSync()
        {
            // A new client is created per call, so no channel state is shared between
            // RevokeEmployeesCertificationsSync calls.
            Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient();
            // Certification and EmployeeCertificationCollection are sent together in one blocking
            // request. Service faults and communication errors propagate to the caller as
            // exceptions.
            return wcfService.RevokeEmployeesCertifications(this);
        }
        #endregion Methods
    }
}
