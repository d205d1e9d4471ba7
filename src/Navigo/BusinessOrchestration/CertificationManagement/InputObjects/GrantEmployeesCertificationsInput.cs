namespace Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Input object defined for method: GrantEmployeesCertifications.
    /// </summary>    
    public class GrantEmployeesCertificationsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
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
        /// Executes the method GrantEmployeesCertifications in a synchronous way
        /// </summary>
        /// <returns>The object containing the results of the method execution. </returns>
        public Torvonix.Navigo.BusinessOrchestration.CertificationManagement.OutputObjects.GrantEmployeesCertificationsOutput GrantEmployeesCertificationsSync()
        {
            // A new client is created per call, so no channel state is shared between
            // GrantEmployeesCertificationsSync calls.
            Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient wcfService = new Torvonix.Proxy.LightweightBusinessObjects.CertificationManagementClient();
            // Certification and EmployeeCertificationCollection are sent together in one blocking
            // request. Service faults and communication errors propagate to the caller as
            // exceptions.
            return wcfService.GrantEmployeesCertifications(this);
        }
        #endregion Methods
    }
}
